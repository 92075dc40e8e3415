using System;
using System.Collections.Generic;

namespace KpMuhuart
{
    partial class KpmForm 
    {
        private EphCalc.EphCalcPlanet pChart;
        private VedicBpBaseSettings.VedicBaseSettings pBaseSettings;
        private System.ValueType pTransit;

        private int nLagnaItems;
        private int[] lagnaList;
        private bool[] lagnaFilterList;

        private int[] subList;
        private int subStart;
        private int subEnd;

        private AstroGui.AstroChartSouth pChartSI;
        private AstroGui.AstroChartNorth pChartNI;
        private int chartStyle;
        private int resultSubInd;
        private int eventId;
        private MuhuratAnalysis.CMuhuratAnalysis pMuhuratAnalysis;

        private AstroGui.GetPlace pGetPlace;
        private AstroGui.PlaceDB pPlaceDB;

        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        public KpmForm()
        {
            bool isDone=false;
            try
            {
                this.InitializeComponent();
                this.InitApplicationData();
                isDone=true;
            }
            finally
            {
                if(!isDone)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents() 
        {
            if (this.components != null) 
            {
                this.components.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                   DisposeComponents();
                }
                finally
                {
                   base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

         void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(KpmForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            kpmTabControl = new System.Windows.Forms.TabControl();
            this.kpmTabData = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kpmSaveMuhurat = new System.Windows.Forms.Button();
            this.kpmMuhuratName = new System.Windows.Forms.TextBox();
            this.kpmLoadMuhurat = new System.Windows.Forms.Button();
            this.kpmNewMuhurat = new System.Windows.Forms.Button();
            this.kpmDataInfo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel01 = new System.Windows.Forms.Panel();
            this.kpmDefaultPlace = new System.Windows.Forms.Button();
            this.kpmTimeTo = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.kpmTimeFr = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.kpmDateTo = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.kpmDataPlaceList = new System.Windows.Forms.ComboBox();
            this.kpmEventName = new System.Windows.Forms.ComboBox();
            this.kpmLongitude = new System.Windows.Forms.MaskedTextBox();
            this.Show = new System.Windows.Forms.Button();
            this.kpmLongDir = new System.Windows.Forms.ComboBox();
            this.kpmDateFr = new System.Windows.Forms.DateTimePicker();
            this.kpmLatDir = new System.Windows.Forms.ComboBox();
            this.kpmTimeZone = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.kpmLatitude = new System.Windows.Forms.MaskedTextBox();
            this.kpmTzUT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kpmPlaceName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.kpmTabAnalysis = new System.Windows.Forms.TabPage();
            this.kpmAnalysisSub = new System.Windows.Forms.DataGridView();
            this.kpmSubTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmSubSnL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmSubStL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmSubSbL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmSubYN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmSubReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmAnalysisInfo = new System.Windows.Forms.DataGridView();
            this.kpmAnalysisRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.kpmAnalysisSubLabel = new System.Windows.Forms.Label();
            this.kpmAnalysisLagna = new System.Windows.Forms.DataGridView();
            this.kpmAnalysisRasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmAnalysisRasiLord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmAnalysisStarLord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmAnalysisStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmAnalysisDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmTabResult = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kpmResultsSubTime = new System.Windows.Forms.DateTimePicker();
            this.kpmResultsPrintSubYes = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.kpmResultsPrintSub = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.kpmResultsPrint = new System.Windows.Forms.Button();
            this.kpmOptionsChartStyle = new System.Windows.Forms.ComboBox();
            this.kpmResultsInfo = new System.Windows.Forms.Label();
            this.kpmResultsMuhurat = new System.Windows.Forms.Label();
            this.kpmResultsSub = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmResultsTab = new System.Windows.Forms.TabControl();
            this.kpmResultsTabAnalysis = new System.Windows.Forms.TabPage();
            this.kpmResultsRemarks = new System.Windows.Forms.DataGridView();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmResultsTabAnalysisAnalysis = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kpmResultsTabChart = new System.Windows.Forms.TabPage();
            this.kpmResultsChart = new System.Windows.Forms.Label();
            this.kpmTabNotes = new System.Windows.Forms.TabPage();
            this.kpmRtfNotes = new System.Windows.Forms.RichTextBox();
            this.kpmNotesPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NotesMenuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.NotesMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.NotesMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.NotesMenuPasteDTPE = new System.Windows.Forms.ToolStripMenuItem();
            this.lagnaTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muhuratListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muhuratAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muhuratChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kpmPlaceSelect = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cSelectPlace = new System.Windows.Forms.Button();
            this.cInfo = new System.Windows.Forms.Label();
            this.cDataView = new System.Windows.Forms.DataGridView();
            this.cPlace = new System.Windows.Forms.TextBox();
            this.cState = new System.Windows.Forms.ComboBox();
            this.cCountry = new System.Windows.Forms.ComboBox();
            this.kpmPlaceDB = new System.Windows.Forms.TabPage();
            this.cSetDefaultPlaceDB = new System.Windows.Forms.Button();
            this.cInfoDB = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cPlaceListDB = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cDeletePlaceDB = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cElevationDB = new System.Windows.Forms.NumericUpDown();
            this.cTimeZoneTime = new System.Windows.Forms.Label();
            this.cModifyPlace = new System.Windows.Forms.Button();
            this.cLongitudeDB = new System.Windows.Forms.MaskedTextBox();
            this.cAddPlace = new System.Windows.Forms.Button();
            this.cLongitudeDirDB = new System.Windows.Forms.ComboBox();
            this.cLatitudeDirDB = new System.Windows.Forms.ComboBox();
            this.cLatitudeDB = new System.Windows.Forms.MaskedTextBox();
            this.cTimeZoneList = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cPlaceDBEdit = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cPlaceDB = new System.Windows.Forms.TextBox();
            this.cStateDB = new System.Windows.Forms.ComboBox();
            this.cCountryDB = new System.Windows.Forms.ComboBox();
            this.kpmOpenFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.kpmSaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.kpmHelp = new System.Windows.Forms.TabPage();
            this.bpRtfHelp = new System.Windows.Forms.RichTextBox();
            this.kpmTabControl.SuspendLayout();
            this.kpmTabData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel01.SuspendLayout();
            this.kpmTabAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisLagna)).BeginInit();
            this.kpmTabResult.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsSub)).BeginInit();
            this.kpmResultsTab.SuspendLayout();
            this.kpmResultsTabAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsTabAnalysisAnalysis)).BeginInit();
            this.kpmResultsTabChart.SuspendLayout();
            this.kpmTabNotes.SuspendLayout();
            this.kpmNotesPopupMenu.SuspendLayout();
            this.kpmPlaceSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cDataView)).BeginInit();
            this.kpmPlaceDB.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cElevationDB)).BeginInit();
            this.kpmHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // kpmTabControl
            // 
            this.kpmTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmTabControl.Controls.Add(this.kpmTabData);
            this.kpmTabControl.Controls.Add(this.kpmTabAnalysis);
            this.kpmTabControl.Controls.Add(this.kpmTabResult);
            this.kpmTabControl.Controls.Add(this.kpmTabNotes);
            this.kpmTabControl.Controls.Add(this.kpmPlaceSelect);
            this.kpmTabControl.Controls.Add(this.kpmPlaceDB);
            this.kpmTabControl.Controls.Add(this.kpmHelp);
            this.kpmTabControl.Location = new System.Drawing.Point(0, 1);
            this.kpmTabControl.Name = "kpmTabControl";
            this.kpmTabControl.SelectedIndex = 0;
            this.kpmTabControl.Size = new System.Drawing.Size(903, 481);
            this.kpmTabControl.TabIndex = 0;
            // 
            // kpmTabData
            // 
            this.kpmTabData.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmTabData.Controls.Add(this.label32);
            this.kpmTabData.Controls.Add(this.label31);
            this.kpmTabData.Controls.Add(this.label15);
            this.kpmTabData.Controls.Add(this.panel1);
            this.kpmTabData.Controls.Add(this.kpmDataInfo);
            this.kpmTabData.Controls.Add(this.pictureBox1);
            this.kpmTabData.Controls.Add(this.panel01);
            this.kpmTabData.Location = new System.Drawing.Point(4, 22);
            this.kpmTabData.Name = "kpmTabData";
            this.kpmTabData.Padding = new System.Windows.Forms.Padding(3);
            this.kpmTabData.Size = new System.Drawing.Size(895, 455);
            this.kpmTabData.TabIndex = 0;
            this.kpmTabData.Text = "Data";
            this.kpmTabData.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label32.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(344, 352);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(241, 23);
            this.label32.TabIndex = 61;
            this.label32.Text = "http://muhurat-tool.example/";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(344, 326);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(241, 23);
            this.label31.TabIndex = 60;
            this.label31.Text = "http://horary-tool.example/";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(344, 379);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(241, 23);
            this.label15.TabIndex = 59;
            this.label15.Text = "Contact: contact@astro-tools.example";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(604, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 395);
            this.panel1.TabIndex = 58;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kpmSaveMuhurat);
            this.groupBox1.Controls.Add(this.kpmMuhuratName);
            this.groupBox1.Controls.Add(this.kpmLoadMuhurat);
            this.groupBox1.Controls.Add(this.kpmNewMuhurat);
            this.groupBox1.Location = new System.Drawing.Point(3, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 125);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Load/Save";
            // 
            // kpmSaveMuhurat
            // 
            this.kpmSaveMuhurat.Location = new System.Drawing.Point(164, 65);
            this.kpmSaveMuhurat.Name = "kpmSaveMuhurat";
            this.kpmSaveMuhurat.Size = new System.Drawing.Size(91, 39);
            this.kpmSaveMuhurat.TabIndex = 64;
            this.kpmSaveMuhurat.Text = "Save";
            this.kpmSaveMuhurat.UseVisualStyleBackColor = true;
            this.kpmSaveMuhurat.Click += new System.EventHandler(this.kpmSaveMuhurat_Click);
            // 
            // kpmMuhuratName
            // 
            this.kpmMuhuratName.Location = new System.Drawing.Point(6, 27);
            this.kpmMuhuratName.Name = "kpmMuhuratName";
            this.kpmMuhuratName.Size = new System.Drawing.Size(262, 20);
            this.kpmMuhuratName.TabIndex = 63;
            this.kpmMuhuratName.Text = "CustomerName";
            // 
            // kpmLoadMuhurat
            // 
            this.kpmLoadMuhurat.Location = new System.Drawing.Point(20, 68);
            this.kpmLoadMuhurat.Name = "kpmLoadMuhurat";
            this.kpmLoadMuhurat.Size = new System.Drawing.Size(91, 39);
            this.kpmLoadMuhurat.TabIndex = 62;
            this.kpmLoadMuhurat.Text = "Load";
            this.kpmLoadMuhurat.UseVisualStyleBackColor = true;
            this.kpmLoadMuhurat.Click += new System.EventHandler(this.kpmLoadMuhurat_Click);
            // 
            // kpmNewMuhurat
            // 
            this.kpmNewMuhurat.Location = new System.Drawing.Point(113, 68);
            this.kpmNewMuhurat.Name = "kpmNewMuhurat";
            this.kpmNewMuhurat.Size = new System.Drawing.Size(49, 39);
            this.kpmNewMuhurat.TabIndex = 66;
            this.kpmNewMuhurat.Text = "New";
            this.kpmNewMuhurat.UseVisualStyleBackColor = true;
            this.kpmNewMuhurat.Click += new System.EventHandler(this.kpmNewMuhurat_Click);
            // 
            // kpmDataInfo
            // 
            this.kpmDataInfo.BackColor = System.Drawing.Color.PowderBlue;
            this.kpmDataInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kpmDataInfo.Location = new System.Drawing.Point(4, 406);
            this.kpmDataInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.kpmDataInfo.Name = "kpmDataInfo";
            this.kpmDataInfo.Size = new System.Drawing.Size(884, 20);
            this.kpmDataInfo.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(344, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(241, 313);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // panel01
            // 
            this.panel01.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel01.Controls.Add(this.kpmDefaultPlace);
            this.panel01.Controls.Add(this.kpmTimeTo);
            this.panel01.Controls.Add(this.label14);
            this.panel01.Controls.Add(this.kpmTimeFr);
            this.panel01.Controls.Add(this.label13);
            this.panel01.Controls.Add(this.label12);
            this.panel01.Controls.Add(this.kpmDateTo);
            this.panel01.Controls.Add(this.label9);
            this.panel01.Controls.Add(this.kpmDataPlaceList);
            this.panel01.Controls.Add(this.kpmEventName);
            this.panel01.Controls.Add(this.kpmLongitude);
            this.panel01.Controls.Add(this.Show);
            this.panel01.Controls.Add(this.kpmLongDir);
            this.panel01.Controls.Add(this.kpmDateFr);
            this.panel01.Controls.Add(this.kpmLatDir);
            this.panel01.Controls.Add(this.kpmTimeZone);
            this.panel01.Controls.Add(this.label1);
            this.panel01.Controls.Add(this.kpmLatitude);
            this.panel01.Controls.Add(this.kpmTzUT);
            this.panel01.Controls.Add(this.label2);
            this.panel01.Controls.Add(this.kpmPlaceName);
            this.panel01.Controls.Add(this.label6);
            this.panel01.Controls.Add(this.label3);
            this.panel01.Controls.Add(this.label5);
            this.panel01.Controls.Add(this.label4);
            this.panel01.Location = new System.Drawing.Point(6, 6);
            this.panel01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel01.Name = "panel01";
            this.panel01.Size = new System.Drawing.Size(316, 396);
            this.panel01.TabIndex = 54;
            // 
            // kpmDefaultPlace
            // 
            this.kpmDefaultPlace.Location = new System.Drawing.Point(272, 106);
            this.kpmDefaultPlace.Name = "kpmDefaultPlace";
            this.kpmDefaultPlace.Size = new System.Drawing.Size(32, 20);
            this.kpmDefaultPlace.TabIndex = 62;
            this.kpmDefaultPlace.Text = "Def";
            this.kpmDefaultPlace.UseVisualStyleBackColor = true;
            this.kpmDefaultPlace.Click += new System.EventHandler(this.kpmDefaultPlace_Click);
            // 
            // kpmTimeTo
            // 
            this.kpmTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.kpmTimeTo.Location = new System.Drawing.Point(208, 36);
            this.kpmTimeTo.Name = "kpmTimeTo";
            this.kpmTimeTo.ShowUpDown = true;
            this.kpmTimeTo.Size = new System.Drawing.Size(97, 20);
            this.kpmTimeTo.TabIndex = 61;
            this.kpmTimeTo.Value = new System.DateTime(2009, 3, 30, 12, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(173, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "To";
            // 
            // kpmTimeFr
            // 
            this.kpmTimeFr.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.kpmTimeFr.Location = new System.Drawing.Point(66, 36);
            this.kpmTimeFr.Name = "kpmTimeFr";
            this.kpmTimeFr.ShowUpDown = true;
            this.kpmTimeFr.Size = new System.Drawing.Size(97, 20);
            this.kpmTimeFr.TabIndex = 59;
            this.kpmTimeFr.Value = new System.DateTime(2009, 3, 30, 6, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Time";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(173, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "To";
            // 
            // kpmDateTo
            // 
            this.kpmDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kpmDateTo.Location = new System.Drawing.Point(208, 7);
            this.kpmDateTo.Name = "kpmDateTo";
            this.kpmDateTo.Size = new System.Drawing.Size(97, 20);
            this.kpmDateTo.TabIndex = 56;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 55;
            this.label9.Text = "Place";
            this.label9.Visible = false;
            // 
            // kpmDataPlaceList
            // 
            this.kpmDataPlaceList.AllowDrop = true;
            this.kpmDataPlaceList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kpmDataPlaceList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kpmDataPlaceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmDataPlaceList.FormattingEnabled = true;
            this.kpmDataPlaceList.Location = new System.Drawing.Point(67, 77);
            this.kpmDataPlaceList.Name = "kpmDataPlaceList";
            this.kpmDataPlaceList.Size = new System.Drawing.Size(240, 21);
            this.kpmDataPlaceList.TabIndex = 54;
            this.kpmDataPlaceList.Visible = false;
            this.kpmDataPlaceList.SelectedIndexChanged += new System.EventHandler(this.kpmDataPlaceList_SelectedIndexChanged);
            // 
            // kpmEventName
            // 
            this.kpmEventName.AllowDrop = true;
            this.kpmEventName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kpmEventName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kpmEventName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmEventName.FormattingEnabled = true;
            this.kpmEventName.Location = new System.Drawing.Point(66, 241);
            this.kpmEventName.Name = "kpmEventName";
            this.kpmEventName.Size = new System.Drawing.Size(240, 21);
            this.kpmEventName.TabIndex = 53;
            this.kpmEventName.SelectedIndexChanged += new System.EventHandler(this.kpmEventName_SelectedIndexChanged);
            // 
            // kpmLongitude
            // 
            this.kpmLongitude.Location = new System.Drawing.Point(69, 164);
            this.kpmLongitude.Mask = "000:00:00";
            this.kpmLongitude.Name = "kpmLongitude";
            this.kpmLongitude.Size = new System.Drawing.Size(68, 20);
            this.kpmLongitude.TabIndex = 42;
            this.kpmLongitude.Text = "0725400";
            // 
            // Show
            // 
            this.Show.Location = new System.Drawing.Point(89, 318);
            this.Show.Name = "Show";
            this.Show.Size = new System.Drawing.Size(104, 39);
            this.Show.TabIndex = 52;
            this.Show.Text = "Show";
            this.Show.UseVisualStyleBackColor = true;
            this.Show.Click += new System.EventHandler(this.Show_Click);
            // 
            // kpmLongDir
            // 
            this.kpmLongDir.AutoCompleteCustomSource.AddRange(new string[] {
            "E",
            "W"});
            this.kpmLongDir.DisplayMember = "N";
            this.kpmLongDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmLongDir.FormattingEnabled = true;
            this.kpmLongDir.Items.AddRange(new object[] {
            "E",
            "W"});
            this.kpmLongDir.Location = new System.Drawing.Point(169, 164);
            this.kpmLongDir.Name = "kpmLongDir";
            this.kpmLongDir.Size = new System.Drawing.Size(39, 21);
            this.kpmLongDir.TabIndex = 43;
            this.kpmLongDir.ValueMember = "N";
            // 
            // kpmDateFr
            // 
            this.kpmDateFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kpmDateFr.Location = new System.Drawing.Point(66, 7);
            this.kpmDateFr.Name = "kpmDateFr";
            this.kpmDateFr.Size = new System.Drawing.Size(97, 20);
            this.kpmDateFr.TabIndex = 0;
            // 
            // kpmLatDir
            // 
            this.kpmLatDir.DisplayMember = "N";
            this.kpmLatDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmLatDir.FormattingEnabled = true;
            this.kpmLatDir.Items.AddRange(new object[] {
            "N",
            "S"});
            this.kpmLatDir.Location = new System.Drawing.Point(169, 137);
            this.kpmLatDir.Name = "kpmLatDir";
            this.kpmLatDir.Size = new System.Drawing.Size(39, 21);
            this.kpmLatDir.TabIndex = 33;
            this.kpmLatDir.ValueMember = "N";
            // 
            // kpmTimeZone
            // 
            this.kpmTimeZone.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.kpmTimeZone.Location = new System.Drawing.Point(69, 193);
            this.kpmTimeZone.Name = "kpmTimeZone";
            this.kpmTimeZone.ShowUpDown = true;
            this.kpmTimeZone.Size = new System.Drawing.Size(94, 20);
            this.kpmTimeZone.TabIndex = 44;
            this.kpmTimeZone.Value = new System.DateTime(2009, 1, 31, 5, 30, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date";
            // 
            // kpmLatitude
            // 
            this.kpmLatitude.Location = new System.Drawing.Point(69, 134);
            this.kpmLatitude.Mask = "000:00:00";
            this.kpmLatitude.Name = "kpmLatitude";
            this.kpmLatitude.Size = new System.Drawing.Size(68, 20);
            this.kpmLatitude.TabIndex = 31;
            this.kpmLatitude.Text = "0231500";
            // 
            // kpmTzUT
            // 
            this.kpmTzUT.DisplayMember = "N";
            this.kpmTzUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmTzUT.FormattingEnabled = true;
            this.kpmTzUT.Items.AddRange(new object[] {
            "East   of UT",
            "West of UT"});
            this.kpmTzUT.Location = new System.Drawing.Point(169, 195);
            this.kpmTzUT.Name = "kpmTzUT";
            this.kpmTzUT.Size = new System.Drawing.Size(82, 21);
            this.kpmTzUT.TabIndex = 45;
            this.kpmTzUT.ValueMember = "N";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Place";
            // 
            // kpmPlaceName
            // 
            this.kpmPlaceName.Location = new System.Drawing.Point(69, 106);
            this.kpmPlaceName.Name = "kpmPlaceName";
            this.kpmPlaceName.Size = new System.Drawing.Size(197, 20);
            this.kpmPlaceName.TabIndex = 6;
            this.kpmPlaceName.Text = "Rakhial, Ahmedabad, Gujarat, India";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "Event";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Latitude";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Time Zone";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Longitude";
            // 
            // kpmTabAnalysis
            // 
            this.kpmTabAnalysis.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmTabAnalysis.Controls.Add(this.kpmAnalysisSub);
            this.kpmTabAnalysis.Controls.Add(this.kpmAnalysisInfo);
            this.kpmTabAnalysis.Controls.Add(this.label11);
            this.kpmTabAnalysis.Controls.Add(this.label10);
            this.kpmTabAnalysis.Controls.Add(this.kpmAnalysisSubLabel);
            this.kpmTabAnalysis.Controls.Add(this.kpmAnalysisLagna);
            this.kpmTabAnalysis.Location = new System.Drawing.Point(4, 22);
            this.kpmTabAnalysis.Name = "kpmTabAnalysis";
            this.kpmTabAnalysis.Padding = new System.Windows.Forms.Padding(3);
            this.kpmTabAnalysis.Size = new System.Drawing.Size(895, 455);
            this.kpmTabAnalysis.TabIndex = 1;
            this.kpmTabAnalysis.Text = "Analysis";
            this.kpmTabAnalysis.UseVisualStyleBackColor = true;
            // 
            // kpmAnalysisSub
            // 
            this.kpmAnalysisSub.AllowUserToResizeColumns = false;
            this.kpmAnalysisSub.AllowUserToResizeRows = false;
            this.kpmAnalysisSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmAnalysisSub.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.kpmAnalysisSub.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.kpmAnalysisSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmAnalysisSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kpmSubTime,
            this.kpmSubSnL,
            this.kpmSubStL,
            this.kpmSubSbL,
            this.kpmSubYN,
            this.kpmSubReason});
            this.kpmAnalysisSub.Location = new System.Drawing.Point(267, 22);
            this.kpmAnalysisSub.Name = "kpmAnalysisSub";
            this.kpmAnalysisSub.RowHeadersWidth = 5;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kpmAnalysisSub.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.kpmAnalysisSub.RowTemplate.Height = 24;
            this.kpmAnalysisSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.kpmAnalysisSub.Size = new System.Drawing.Size(627, 245);
            this.kpmAnalysisSub.TabIndex = 1;
            this.kpmAnalysisSub.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.kpmAnalysisSub_CellEndEdit);
            // 
            // kpmSubTime
            // 
            this.kpmSubTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmSubTime.HeaderText = "     Time   ";
            this.kpmSubTime.Name = "kpmSubTime";
            this.kpmSubTime.ReadOnly = true;
            this.kpmSubTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmSubTime.Width = 60;
            // 
            // kpmSubSnL
            // 
            this.kpmSubSnL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmSubSnL.HeaderText = "SnL";
            this.kpmSubSnL.Name = "kpmSubSnL";
            this.kpmSubSnL.ReadOnly = true;
            this.kpmSubSnL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmSubSnL.Width = 32;
            // 
            // kpmSubStL
            // 
            this.kpmSubStL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmSubStL.HeaderText = "StL";
            this.kpmSubStL.Name = "kpmSubStL";
            this.kpmSubStL.ReadOnly = true;
            this.kpmSubStL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmSubStL.Width = 29;
            // 
            // kpmSubSbL
            // 
            this.kpmSubSbL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmSubSbL.HeaderText = "SbL";
            this.kpmSubSbL.Name = "kpmSubSbL";
            this.kpmSubSbL.ReadOnly = true;
            this.kpmSubSbL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmSubSbL.Width = 32;
            // 
            // kpmSubYN
            // 
            this.kpmSubYN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmSubYN.HeaderText = "Y/N";
            this.kpmSubYN.Name = "kpmSubYN";
            this.kpmSubYN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmSubYN.Width = 33;
            // 
            // kpmSubReason
            // 
            this.kpmSubReason.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kpmSubReason.DefaultCellStyle = dataGridViewCellStyle4;
            this.kpmSubReason.HeaderText = "Reason";
            this.kpmSubReason.Name = "kpmSubReason";
            this.kpmSubReason.ReadOnly = true;
            this.kpmSubReason.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kpmAnalysisInfo
            // 
            this.kpmAnalysisInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmAnalysisInfo.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.kpmAnalysisInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmAnalysisInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kpmAnalysisRemarks});
            this.kpmAnalysisInfo.Location = new System.Drawing.Point(267, 294);
            this.kpmAnalysisInfo.Name = "kpmAnalysisInfo";
            this.kpmAnalysisInfo.RowHeadersWidth = 5;
            this.kpmAnalysisInfo.RowTemplate.Height = 24;
            this.kpmAnalysisInfo.Size = new System.Drawing.Size(625, 132);
            this.kpmAnalysisInfo.TabIndex = 9;
            // 
            // kpmAnalysisRemarks
            // 
            this.kpmAnalysisRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kpmAnalysisRemarks.HeaderText = "Remarks";
            this.kpmAnalysisRemarks.Name = "kpmAnalysisRemarks";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(3, 3);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(258, 21);
            this.label11.TabIndex = 8;
            this.label11.Text = "Lagna table";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(267, 271);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(626, 21);
            this.label10.TabIndex = 7;
            this.label10.Text = "Event analysis";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kpmAnalysisSubLabel
            // 
            this.kpmAnalysisSubLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmAnalysisSubLabel.BackColor = System.Drawing.Color.PaleTurquoise;
            this.kpmAnalysisSubLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kpmAnalysisSubLabel.Location = new System.Drawing.Point(267, 3);
            this.kpmAnalysisSubLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.kpmAnalysisSubLabel.Name = "kpmAnalysisSubLabel";
            this.kpmAnalysisSubLabel.Size = new System.Drawing.Size(627, 21);
            this.kpmAnalysisSubLabel.TabIndex = 6;
            this.kpmAnalysisSubLabel.Text = "Sub level analysis";
            this.kpmAnalysisSubLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kpmAnalysisLagna
            // 
            this.kpmAnalysisLagna.AllowUserToDeleteRows = false;
            this.kpmAnalysisLagna.AllowUserToResizeColumns = false;
            this.kpmAnalysisLagna.AllowUserToResizeRows = false;
            this.kpmAnalysisLagna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kpmAnalysisLagna.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.kpmAnalysisLagna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmAnalysisLagna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kpmAnalysisRasi,
            this.kpmAnalysisRasiLord,
            this.kpmAnalysisStarLord,
            this.kpmAnalysisStartTime,
            this.kpmAnalysisDate});
            this.kpmAnalysisLagna.Location = new System.Drawing.Point(3, 22);
            this.kpmAnalysisLagna.MultiSelect = false;
            this.kpmAnalysisLagna.Name = "kpmAnalysisLagna";
            this.kpmAnalysisLagna.RowHeadersWidth = 5;
            this.kpmAnalysisLagna.RowTemplate.Height = 24;
            this.kpmAnalysisLagna.Size = new System.Drawing.Size(258, 404);
            this.kpmAnalysisLagna.TabIndex = 0;
            this.kpmAnalysisLagna.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.kpmAnalysisLagna_RowEnter);
            this.kpmAnalysisLagna.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.kpmAnalysisLagna_RowHeaderMouseClick);
            // 
            // kpmAnalysisRasi
            // 
            this.kpmAnalysisRasi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmAnalysisRasi.HeaderText = "Rasi";
            this.kpmAnalysisRasi.Name = "kpmAnalysisRasi";
            this.kpmAnalysisRasi.ReadOnly = true;
            this.kpmAnalysisRasi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmAnalysisRasi.Width = 34;
            // 
            // kpmAnalysisRasiLord
            // 
            this.kpmAnalysisRasiLord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmAnalysisRasiLord.HeaderText = "SnL";
            this.kpmAnalysisRasiLord.Name = "kpmAnalysisRasiLord";
            this.kpmAnalysisRasiLord.ReadOnly = true;
            this.kpmAnalysisRasiLord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmAnalysisRasiLord.Width = 32;
            // 
            // kpmAnalysisStarLord
            // 
            this.kpmAnalysisStarLord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmAnalysisStarLord.HeaderText = "StL";
            this.kpmAnalysisStarLord.Name = "kpmAnalysisStarLord";
            this.kpmAnalysisStarLord.ReadOnly = true;
            this.kpmAnalysisStarLord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmAnalysisStarLord.Width = 29;
            // 
            // kpmAnalysisStartTime
            // 
            this.kpmAnalysisStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmAnalysisStartTime.HeaderText = "St. Time";
            this.kpmAnalysisStartTime.Name = "kpmAnalysisStartTime";
            this.kpmAnalysisStartTime.ReadOnly = true;
            this.kpmAnalysisStartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmAnalysisStartTime.Width = 52;
            // 
            // kpmAnalysisDate
            // 
            this.kpmAnalysisDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.kpmAnalysisDate.HeaderText = "     Date     ";
            this.kpmAnalysisDate.Name = "kpmAnalysisDate";
            this.kpmAnalysisDate.ReadOnly = true;
            this.kpmAnalysisDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kpmAnalysisDate.Width = 66;
            // 
            // kpmTabResult
            // 
            this.kpmTabResult.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmTabResult.Controls.Add(this.panel2);
            this.kpmTabResult.Controls.Add(this.kpmResultsInfo);
            this.kpmTabResult.Controls.Add(this.kpmResultsMuhurat);
            this.kpmTabResult.Controls.Add(this.kpmResultsSub);
            this.kpmTabResult.Controls.Add(this.kpmResultsTab);
            this.kpmTabResult.Location = new System.Drawing.Point(4, 22);
            this.kpmTabResult.Name = "kpmTabResult";
            this.kpmTabResult.Padding = new System.Windows.Forms.Padding(3);
            this.kpmTabResult.Size = new System.Drawing.Size(895, 455);
            this.kpmTabResult.TabIndex = 2;
            this.kpmTabResult.Text = "Results";
            this.kpmTabResult.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel2.Controls.Add(this.kpmResultsSubTime);
            this.panel2.Controls.Add(this.kpmResultsPrintSubYes);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.kpmResultsPrintSub);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.kpmResultsPrint);
            this.panel2.Controls.Add(this.kpmOptionsChartStyle);
            this.panel2.Location = new System.Drawing.Point(3, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 113);
            this.panel2.TabIndex = 17;
            // 
            // kpmResultsSubTime
            // 
            this.kpmResultsSubTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.kpmResultsSubTime.Location = new System.Drawing.Point(98, 12);
            this.kpmResultsSubTime.Name = "kpmResultsSubTime";
            this.kpmResultsSubTime.ShowUpDown = true;
            this.kpmResultsSubTime.Size = new System.Drawing.Size(77, 20);
            this.kpmResultsSubTime.TabIndex = 15;
            this.kpmResultsSubTime.ValueChanged += new System.EventHandler(this.kpmResultsSubTime_ValueChanged);
            // 
            // kpmResultsPrintSubYes
            // 
            this.kpmResultsPrintSubYes.Location = new System.Drawing.Point(149, 77);
            this.kpmResultsPrintSubYes.Name = "kpmResultsPrintSubYes";
            this.kpmResultsPrintSubYes.Size = new System.Drawing.Size(79, 25);
            this.kpmResultsPrintSubYes.TabIndex = 11;
            this.kpmResultsPrintSubYes.Text = "Print Sub (Y)";
            this.kpmResultsPrintSubYes.UseVisualStyleBackColor = true;
            this.kpmResultsPrintSubYes.Click += new System.EventHandler(this.kpmResultsPrintSubYes_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Chart Style";
            // 
            // kpmResultsPrintSub
            // 
            this.kpmResultsPrintSub.Location = new System.Drawing.Point(76, 77);
            this.kpmResultsPrintSub.Name = "kpmResultsPrintSub";
            this.kpmResultsPrintSub.Size = new System.Drawing.Size(71, 25);
            this.kpmResultsPrintSub.TabIndex = 9;
            this.kpmResultsPrintSub.Text = "Print Sub";
            this.kpmResultsPrintSub.UseVisualStyleBackColor = true;
            this.kpmResultsPrintSub.Click += new System.EventHandler(this.kpmResultsPrintSub_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Time";
            // 
            // kpmResultsPrint
            // 
            this.kpmResultsPrint.FlatAppearance.BorderSize = 5;
            this.kpmResultsPrint.Location = new System.Drawing.Point(3, 77);
            this.kpmResultsPrint.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.kpmResultsPrint.Name = "kpmResultsPrint";
            this.kpmResultsPrint.Size = new System.Drawing.Size(72, 24);
            this.kpmResultsPrint.TabIndex = 8;
            this.kpmResultsPrint.Text = "Print Chart";
            this.kpmResultsPrint.UseVisualStyleBackColor = true;
            this.kpmResultsPrint.Click += new System.EventHandler(this.kpmResultsPrint_Click);
            // 
            // kpmOptionsChartStyle
            // 
            this.kpmOptionsChartStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpmOptionsChartStyle.FormattingEnabled = true;
            this.kpmOptionsChartStyle.Items.AddRange(new object[] {
            "South",
            "North"});
            this.kpmOptionsChartStyle.Location = new System.Drawing.Point(98, 41);
            this.kpmOptionsChartStyle.Name = "kpmOptionsChartStyle";
            this.kpmOptionsChartStyle.Size = new System.Drawing.Size(77, 21);
            this.kpmOptionsChartStyle.TabIndex = 13;
            this.kpmOptionsChartStyle.SelectedIndexChanged += new System.EventHandler(this.kpmOptionsChartStyle_SelectedIndexChanged);
            // 
            // kpmResultsInfo
            // 
            this.kpmResultsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kpmResultsInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kpmResultsInfo.Location = new System.Drawing.Point(0, 409);
            this.kpmResultsInfo.Name = "kpmResultsInfo";
            this.kpmResultsInfo.Size = new System.Drawing.Size(243, 20);
            this.kpmResultsInfo.TabIndex = 10;
            // 
            // kpmResultsMuhurat
            // 
            this.kpmResultsMuhurat.BackColor = System.Drawing.Color.PaleTurquoise;
            this.kpmResultsMuhurat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kpmResultsMuhurat.Location = new System.Drawing.Point(3, 1);
            this.kpmResultsMuhurat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.kpmResultsMuhurat.Name = "kpmResultsMuhurat";
            this.kpmResultsMuhurat.Size = new System.Drawing.Size(240, 21);
            this.kpmResultsMuhurat.TabIndex = 6;
            this.kpmResultsMuhurat.Text = "Chosen Muhurats";
            this.kpmResultsMuhurat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kpmResultsSub
            // 
            this.kpmResultsSub.AllowUserToResizeColumns = false;
            this.kpmResultsSub.AllowUserToResizeRows = false;
            this.kpmResultsSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kpmResultsSub.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.kpmResultsSub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kpmResultsSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmResultsSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn0,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.kpmResultsSub.Location = new System.Drawing.Point(3, 24);
            this.kpmResultsSub.MultiSelect = false;
            this.kpmResultsSub.Name = "kpmResultsSub";
            this.kpmResultsSub.RowHeadersWidth = 5;
            this.kpmResultsSub.RowTemplate.Height = 24;
            this.kpmResultsSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kpmResultsSub.Size = new System.Drawing.Size(240, 263);
            this.kpmResultsSub.TabIndex = 2;
            this.kpmResultsSub.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.kpmResultsSub_RowEnter);
            this.kpmResultsSub.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.kpmResultsSub_RowHeaderMouseClick);
            // 
            // dataGridViewTextBoxColumn0
            // 
            this.dataGridViewTextBoxColumn0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn0.HeaderText = " Date  ";
            this.dataGridViewTextBoxColumn0.Name = "dataGridViewTextBoxColumn0";
            this.dataGridViewTextBoxColumn0.ReadOnly = true;
            this.dataGridViewTextBoxColumn0.Width = 64;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn1.HeaderText = "   Time  ";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 51;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn2.HeaderText = "SnL";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 32;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn3.HeaderText = "StL";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 29;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn4.HeaderText = "SbL";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 32;
            // 
            // kpmResultsTab
            // 
            this.kpmResultsTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmResultsTab.Controls.Add(this.kpmResultsTabAnalysis);
            this.kpmResultsTab.Controls.Add(this.kpmResultsTabChart);
            this.kpmResultsTab.Location = new System.Drawing.Point(249, 3);
            this.kpmResultsTab.Name = "kpmResultsTab";
            this.kpmResultsTab.SelectedIndex = 0;
            this.kpmResultsTab.Size = new System.Drawing.Size(643, 430);
            this.kpmResultsTab.TabIndex = 12;
            // 
            // kpmResultsTabAnalysis
            // 
            this.kpmResultsTabAnalysis.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmResultsTabAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kpmResultsTabAnalysis.Controls.Add(this.kpmResultsRemarks);
            this.kpmResultsTabAnalysis.Controls.Add(this.kpmResultsTabAnalysisAnalysis);
            this.kpmResultsTabAnalysis.Location = new System.Drawing.Point(4, 22);
            this.kpmResultsTabAnalysis.Name = "kpmResultsTabAnalysis";
            this.kpmResultsTabAnalysis.Padding = new System.Windows.Forms.Padding(3);
            this.kpmResultsTabAnalysis.Size = new System.Drawing.Size(635, 404);
            this.kpmResultsTabAnalysis.TabIndex = 0;
            this.kpmResultsTabAnalysis.Text = "Analysis";
            // 
            // kpmResultsRemarks
            // 
            this.kpmResultsRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmResultsRemarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmResultsRemarks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remarks});
            this.kpmResultsRemarks.Location = new System.Drawing.Point(-4, 351);
            this.kpmResultsRemarks.Name = "kpmResultsRemarks";
            this.kpmResultsRemarks.RowHeadersVisible = false;
            this.kpmResultsRemarks.RowHeadersWidth = 4;
            this.kpmResultsRemarks.Size = new System.Drawing.Size(634, 48);
            this.kpmResultsRemarks.TabIndex = 7;
            // 
            // Remarks
            // 
            this.Remarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kpmResultsTabAnalysisAnalysis
            // 
            this.kpmResultsTabAnalysisAnalysis.AllowUserToResizeColumns = false;
            this.kpmResultsTabAnalysisAnalysis.AllowUserToResizeRows = false;
            this.kpmResultsTabAnalysisAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmResultsTabAnalysisAnalysis.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.kpmResultsTabAnalysisAnalysis.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.kpmResultsTabAnalysisAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kpmResultsTabAnalysisAnalysis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21});
            this.kpmResultsTabAnalysisAnalysis.Location = new System.Drawing.Point(1, 1);
            this.kpmResultsTabAnalysisAnalysis.Name = "kpmResultsTabAnalysisAnalysis";
            this.kpmResultsTabAnalysisAnalysis.RowHeadersWidth = 5;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kpmResultsTabAnalysisAnalysis.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.kpmResultsTabAnalysisAnalysis.RowTemplate.Height = 24;
            this.kpmResultsTabAnalysisAnalysis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.kpmResultsTabAnalysisAnalysis.Size = new System.Drawing.Size(629, 344);
            this.kpmResultsTabAnalysisAnalysis.TabIndex = 6;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn16.HeaderText = "Object";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 44;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn17.HeaderText = "SubL";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 38;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn18.HeaderText = "    +H    ";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 51;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn19.HeaderText = "     -H     ";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Width = 54;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn20.HeaderText = "Y/N";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Width = 33;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn21.HeaderText = "Analysis";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kpmResultsTabChart
            // 
            this.kpmResultsTabChart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmResultsTabChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kpmResultsTabChart.Controls.Add(this.kpmResultsChart);
            this.kpmResultsTabChart.Location = new System.Drawing.Point(4, 22);
            this.kpmResultsTabChart.Name = "kpmResultsTabChart";
            this.kpmResultsTabChart.Padding = new System.Windows.Forms.Padding(3);
            this.kpmResultsTabChart.Size = new System.Drawing.Size(635, 404);
            this.kpmResultsTabChart.TabIndex = 1;
            this.kpmResultsTabChart.Text = "Chart";
            this.kpmResultsTabChart.UseVisualStyleBackColor = true;
            // 
            // kpmResultsChart
            // 
            this.kpmResultsChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmResultsChart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmResultsChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kpmResultsChart.Location = new System.Drawing.Point(0, 0);
            this.kpmResultsChart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.kpmResultsChart.Name = "kpmResultsChart";
            this.kpmResultsChart.Size = new System.Drawing.Size(632, 400);
            this.kpmResultsChart.TabIndex = 4;
            this.kpmResultsChart.Paint += new System.Windows.Forms.PaintEventHandler(this.kpmResultsChart_Paint);
            //
			// kpmTabNotes
			//
            this.kpmTabNotes.Controls.Add(this.kpmRtfNotes);
            this.kpmTabNotes.Location = new System.Drawing.Point(4, 22);
            this.kpmTabNotes.Name = "kpmTabNotes";
            this.kpmTabNotes.Size = new System.Drawing.Size(895, 455);
            this.kpmTabNotes.TabIndex = 3;
            this.kpmTabNotes.Text = "Notes";
            this.kpmTabNotes.UseVisualStyleBackColor = true;
            // 
            // kpmRtfNotes
            // 
            this.kpmRtfNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kpmRtfNotes.ContextMenuStrip = this.kpmNotesPopupMenu;
            this.kpmRtfNotes.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kpmRtfNotes.Location = new System.Drawing.Point(6, 5);
            this.kpmRtfNotes.Name = "kpmRtfNotes";
            this.kpmRtfNotes.Size = new System.Drawing.Size(880, 419);
            this.kpmRtfNotes.TabIndex = 0;
            this.kpmRtfNotes.Text = "";
            // 
            // kpmNotesPopupMenu
            // 
            this.kpmNotesPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotesMenuCut,
            this.NotesMenuCopy,
            this.NotesMenuPaste,
            this.NotesMenuPasteDTPE,
            this.lagnaTableToolStripMenuItem,
            this.subAnalysisToolStripMenuItem,
            this.muhuratListToolStripMenuItem,
            this.muhuratAnalysisToolStripMenuItem,
            this.muhuratChartToolStripMenuItem});
            this.kpmNotesPopupMenu.Name = "kpmNotesPopupMenu";
            this.kpmNotesPopupMenu.Size = new System.Drawing.Size(164, 202);
            this.kpmNotesPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.kpmNotesPopupMenu_Opening);
            // 
            // NotesMenuCut
            // 
            this.NotesMenuCut.Name = "NotesMenuCut";
            this.NotesMenuCut.Size = new System.Drawing.Size(163, 22);
            this.NotesMenuCut.Text = "Cut";
            this.NotesMenuCut.Click += new System.EventHandler(this.NotesMenuCut_Click);
            // 
            // NotesMenuCopy
            // 
            this.NotesMenuCopy.Name = "NotesMenuCopy";
            this.NotesMenuCopy.Size = new System.Drawing.Size(163, 22);
            this.NotesMenuCopy.Text = "Copy";
            this.NotesMenuCopy.Click += new System.EventHandler(this.NotesMenuCopy_Click);
            // 
            // NotesMenuPaste
            // 
            this.NotesMenuPaste.Name = "NotesMenuPaste";
            this.NotesMenuPaste.Size = new System.Drawing.Size(163, 22);
            this.NotesMenuPaste.Text = "Paste";
            this.NotesMenuPaste.Click += new System.EventHandler(this.NotesMenuPaste_Click);
            // 
            // NotesMenuPasteDTPE
            // 
            this.NotesMenuPasteDTPE.Name = "NotesMenuPasteDTPE";
            this.NotesMenuPasteDTPE.Size = new System.Drawing.Size(163, 22);
            this.NotesMenuPasteDTPE.Text = "PasteDTPE";
            this.NotesMenuPasteDTPE.Click += new System.EventHandler(this.NotesMenuPasteDTPE_Click);
            // 
            // lagnaTableToolStripMenuItem
            // 
            this.lagnaTableToolStripMenuItem.Name = "lagnaTableToolStripMenuItem";
            this.lagnaTableToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lagnaTableToolStripMenuItem.Text = "LagnaTable";
            this.lagnaTableToolStripMenuItem.Click += new System.EventHandler(this.LagnaTable_Click);
            // 
            // subAnalysisToolStripMenuItem
            // 
            this.subAnalysisToolStripMenuItem.Name = "subAnalysisToolStripMenuItem";
            this.subAnalysisToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.subAnalysisToolStripMenuItem.Text = "SubAnalysis";
            this.subAnalysisToolStripMenuItem.Click += new System.EventHandler(this.SubAnalysis_Click);
            // 
            // muhuratListToolStripMenuItem
            // 
            this.muhuratListToolStripMenuItem.Name = "muhuratListToolStripMenuItem";
            this.muhuratListToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.muhuratListToolStripMenuItem.Text = "MuhuratList";
            this.muhuratListToolStripMenuItem.Click += new System.EventHandler(this.MuhuratList_Click);
            // 
            // muhuratAnalysisToolStripMenuItem
            // 
            this.muhuratAnalysisToolStripMenuItem.Name = "muhuratAnalysisToolStripMenuItem";
            this.muhuratAnalysisToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.muhuratAnalysisToolStripMenuItem.Text = "MuhuratAnalysis";
            this.muhuratAnalysisToolStripMenuItem.Click += new System.EventHandler(this.MuhuratAnalysis_Click);
            // 
            // muhuratChartToolStripMenuItem
            // 
            this.muhuratChartToolStripMenuItem.Name = "muhuratChartToolStripMenuItem";
            this.muhuratChartToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.muhuratChartToolStripMenuItem.Text = "MuhuratChart";
            this.muhuratChartToolStripMenuItem.Click += new System.EventHandler(this.MuhuratChart_Click);
            // 
            // kpmPlaceSelect
            // 
            this.kpmPlaceSelect.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmPlaceSelect.Controls.Add(this.label18);
            this.kpmPlaceSelect.Controls.Add(this.label17);
            this.kpmPlaceSelect.Controls.Add(this.label16);
            this.kpmPlaceSelect.Controls.Add(this.cSelectPlace);
            this.kpmPlaceSelect.Controls.Add(this.cInfo);
            this.kpmPlaceSelect.Controls.Add(this.cDataView);
            this.kpmPlaceSelect.Controls.Add(this.cPlace);
            this.kpmPlaceSelect.Controls.Add(this.cState);
            this.kpmPlaceSelect.Controls.Add(this.cCountry);
            this.kpmPlaceSelect.Location = new System.Drawing.Point(4, 22);
            this.kpmPlaceSelect.Name = "kpmPlaceSelect";
            this.kpmPlaceSelect.Size = new System.Drawing.Size(895, 455);
            this.kpmPlaceSelect.TabIndex = 4;
            this.kpmPlaceSelect.Text = "PlaceSelect";
            this.kpmPlaceSelect.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(282, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(226, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "<-- Place       (Enter atleast first Two character)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(304, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Select State";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(7, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Select Country";
            // 
            // cSelectPlace
            // 
            this.cSelectPlace.Location = new System.Drawing.Point(620, 22);
            this.cSelectPlace.Name = "cSelectPlace";
            this.cSelectPlace.Size = new System.Drawing.Size(126, 41);
            this.cSelectPlace.TabIndex = 5;
            this.cSelectPlace.Text = "Select";
            this.cSelectPlace.UseVisualStyleBackColor = true;
            this.cSelectPlace.Click += new System.EventHandler(this.cSelectPlace_Click);
            // 
            // cInfo
            // 
            this.cInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cInfo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.cInfo.Location = new System.Drawing.Point(14, 394);
            this.cInfo.Name = "cInfo";
            this.cInfo.Size = new System.Drawing.Size(732, 26);
            this.cInfo.TabIndex = 4;
            this.cInfo.Text = "(a) Select Country (b) Select State  (c) Enter atleast first two chracter of plac" +
                "e (d) Select one row from Places list (e) Click on Select button";
            // 
            // cDataView
            // 
            this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.cDataView.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.cDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cDataView.Location = new System.Drawing.Point(14, 91);
            this.cDataView.Name = "cDataView";
            this.cDataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cDataView.Size = new System.Drawing.Size(732, 300);
            this.cDataView.TabIndex = 3;
            // 
            // cPlace
            // 
            this.cPlace.Location = new System.Drawing.Point(14, 60);
            this.cPlace.Name = "cPlace";
            this.cPlace.Size = new System.Drawing.Size(262, 20);
            this.cPlace.TabIndex = 2;
            this.cPlace.TextChanged += new System.EventHandler(this.cPlace_TextChanged);
            // 
            // cState
            // 
            this.cState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cState.FormattingEnabled = true;
            this.cState.Location = new System.Drawing.Point(307, 22);
            this.cState.Name = "cState";
            this.cState.Size = new System.Drawing.Size(240, 21);
            this.cState.Sorted = true;
            this.cState.TabIndex = 1;
            this.cState.SelectedIndexChanged += new System.EventHandler(this.cState_SelectedIndexChanged);
            // 
            // cCountry
            // 
            this.cCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCountry.FormattingEnabled = true;
            this.cCountry.Location = new System.Drawing.Point(11, 22);
            this.cCountry.Name = "cCountry";
            this.cCountry.Size = new System.Drawing.Size(265, 21);
            this.cCountry.Sorted = true;
            this.cCountry.TabIndex = 0;
            this.cCountry.SelectedIndexChanged += new System.EventHandler(this.cCountry_SelectedIndexChanged);
            // 
            // kpmPlaceDB
            // 
            this.kpmPlaceDB.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kpmPlaceDB.Controls.Add(this.cSetDefaultPlaceDB);
            this.kpmPlaceDB.Controls.Add(this.cInfoDB);
            this.kpmPlaceDB.Controls.Add(this.label22);
            this.kpmPlaceDB.Controls.Add(this.cPlaceListDB);
            this.kpmPlaceDB.Controls.Add(this.groupBox3);
            this.kpmPlaceDB.Controls.Add(this.label19);
            this.kpmPlaceDB.Controls.Add(this.label20);
            this.kpmPlaceDB.Controls.Add(this.label21);
            this.kpmPlaceDB.Controls.Add(this.cPlaceDB);
            this.kpmPlaceDB.Controls.Add(this.cStateDB);
            this.kpmPlaceDB.Controls.Add(this.cCountryDB);
            this.kpmPlaceDB.Location = new System.Drawing.Point(4, 22);
            this.kpmPlaceDB.Name = "kpmPlaceDB";
            this.kpmPlaceDB.Size = new System.Drawing.Size(895, 455);
            this.kpmPlaceDB.TabIndex = 5;
            this.kpmPlaceDB.Text = "PlaceDB";
            this.kpmPlaceDB.UseVisualStyleBackColor = true;
            // 
            // cSetDefaultPlaceDB
            // 
            this.cSetDefaultPlaceDB.Location = new System.Drawing.Point(318, 92);
            this.cSetDefaultPlaceDB.Name = "cSetDefaultPlaceDB";
            this.cSetDefaultPlaceDB.Size = new System.Drawing.Size(122, 35);
            this.cSetDefaultPlaceDB.TabIndex = 13;
            this.cSetDefaultPlaceDB.Text = "Set as Default Place";
            this.cSetDefaultPlaceDB.UseVisualStyleBackColor = true;
            this.cSetDefaultPlaceDB.Click += new System.EventHandler(this.cSetDefaultPlaceDB_Click);
            // 
            // cInfoDB
            // 
            this.cInfoDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cInfoDB.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cInfoDB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cInfoDB.ForeColor = System.Drawing.Color.DarkRed;
            this.cInfoDB.Location = new System.Drawing.Point(24, 394);
            this.cInfoDB.Name = "cInfoDB";
            this.cInfoDB.Size = new System.Drawing.Size(830, 26);
            this.cInfoDB.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(21, 85);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 17;
            this.label22.Text = "Places List";
            // 
            // cPlaceListDB
            // 
            this.cPlaceListDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPlaceListDB.FormattingEnabled = true;
            this.cPlaceListDB.Location = new System.Drawing.Point(25, 100);
            this.cPlaceListDB.Name = "cPlaceListDB";
            this.cPlaceListDB.Size = new System.Drawing.Size(265, 21);
            this.cPlaceListDB.TabIndex = 12;
            this.cPlaceListDB.SelectedIndexChanged += new System.EventHandler(this.cPlaceListDB_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBox3.Controls.Add(this.cDeletePlaceDB);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.cElevationDB);
            this.groupBox3.Controls.Add(this.cTimeZoneTime);
            this.groupBox3.Controls.Add(this.cModifyPlace);
            this.groupBox3.Controls.Add(this.cLongitudeDB);
            this.groupBox3.Controls.Add(this.cAddPlace);
            this.groupBox3.Controls.Add(this.cLongitudeDirDB);
            this.groupBox3.Controls.Add(this.cLatitudeDirDB);
            this.groupBox3.Controls.Add(this.cLatitudeDB);
            this.groupBox3.Controls.Add(this.cTimeZoneList);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.cPlaceDBEdit);
            this.groupBox3.Location = new System.Drawing.Point(25, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(830, 229);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Place Information";
            // 
            // cDeletePlaceDB
            // 
            this.cDeletePlaceDB.Location = new System.Drawing.Point(545, 187);
            this.cDeletePlaceDB.Name = "cDeletePlaceDB";
            this.cDeletePlaceDB.Size = new System.Drawing.Size(88, 30);
            this.cDeletePlaceDB.TabIndex = 19;
            this.cDeletePlaceDB.Text = "Delete Place";
            this.cDeletePlaceDB.UseVisualStyleBackColor = true;
            this.cDeletePlaceDB.Click += new System.EventHandler(this.cDeletePlaceDB_Click);
            // 
            // label30
            // 
            this.label30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label30.Location = new System.Drawing.Point(185, 121);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 20);
            this.label30.TabIndex = 60;
            this.label30.Text = "Meters";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(401, 152);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(280, 13);
            this.label29.TabIndex = 59;
            this.label29.Text = "<-- Time Zone       (Select one: Ex: Asia/Calcutta for India)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(401, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(291, 13);
            this.label28.TabIndex = 58;
            this.label28.Text = "<-- Place       (Town, address: Ex: Ahmadabad, L.G.Hospital)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(46, 122);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(51, 13);
            this.label27.TabIndex = 57;
            this.label27.Text = "Elevation";
            // 
            // cElevationDB
            // 
            this.cElevationDB.Location = new System.Drawing.Point(109, 119);
            this.cElevationDB.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.cElevationDB.Name = "cElevationDB";
            this.cElevationDB.Size = new System.Drawing.Size(64, 20);
            this.cElevationDB.TabIndex = 19;
            // 
            // cTimeZoneTime
            // 
            this.cTimeZoneTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTimeZoneTime.Location = new System.Drawing.Point(271, 152);
            this.cTimeZoneTime.Name = "cTimeZoneTime";
            this.cTimeZoneTime.Size = new System.Drawing.Size(100, 21);
            this.cTimeZoneTime.TabIndex = 55;
            // 
            // cModifyPlace
            // 
            this.cModifyPlace.Location = new System.Drawing.Point(320, 187);
            this.cModifyPlace.Name = "cModifyPlace";
            this.cModifyPlace.Size = new System.Drawing.Size(88, 30);
            this.cModifyPlace.TabIndex = 22;
            this.cModifyPlace.Text = "Modify";
            this.cModifyPlace.UseVisualStyleBackColor = true;
            this.cModifyPlace.Click += new System.EventHandler(this.cModifyPlace_Click);
            // 
            // cLongitudeDB
            // 
            this.cLongitudeDB.Location = new System.Drawing.Point(106, 90);
            this.cLongitudeDB.Mask = "000:00:00";
            this.cLongitudeDB.Name = "cLongitudeDB";
            this.cLongitudeDB.Size = new System.Drawing.Size(68, 20);
            this.cLongitudeDB.TabIndex = 17;
            this.cLongitudeDB.Text = "0725400";
            // 
            // cAddPlace
            // 
            this.cAddPlace.Location = new System.Drawing.Point(45, 187);
            this.cAddPlace.Name = "cAddPlace";
            this.cAddPlace.Size = new System.Drawing.Size(88, 30);
            this.cAddPlace.TabIndex = 21;
            this.cAddPlace.Text = "Add";
            this.cAddPlace.UseVisualStyleBackColor = true;
            this.cAddPlace.Click += new System.EventHandler(this.cAddPlace_Click);
            // 
            // cLongitudeDirDB
            // 
            this.cLongitudeDirDB.AutoCompleteCustomSource.AddRange(new string[] {
            "E",
            "W"});
            this.cLongitudeDirDB.DisplayMember = "N";
            this.cLongitudeDirDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLongitudeDirDB.FormattingEnabled = true;
            this.cLongitudeDirDB.Items.AddRange(new object[] {
            "E",
            "W"});
            this.cLongitudeDirDB.Location = new System.Drawing.Point(180, 89);
            this.cLongitudeDirDB.Name = "cLongitudeDirDB";
            this.cLongitudeDirDB.Size = new System.Drawing.Size(39, 21);
            this.cLongitudeDirDB.TabIndex = 18;
            this.cLongitudeDirDB.ValueMember = "N";
            // 
            // cLatitudeDirDB
            // 
            this.cLatitudeDirDB.DisplayMember = "N";
            this.cLatitudeDirDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLatitudeDirDB.FormattingEnabled = true;
            this.cLatitudeDirDB.Items.AddRange(new object[] {
            "N",
            "S"});
            this.cLatitudeDirDB.Location = new System.Drawing.Point(180, 59);
            this.cLatitudeDirDB.Name = "cLatitudeDirDB";
            this.cLatitudeDirDB.Size = new System.Drawing.Size(39, 21);
            this.cLatitudeDirDB.TabIndex = 16;
            this.cLatitudeDirDB.ValueMember = "N";
            // 
            // cLatitudeDB
            // 
            this.cLatitudeDB.Location = new System.Drawing.Point(106, 60);
            this.cLatitudeDB.Mask = "000:00:00";
            this.cLatitudeDB.Name = "cLatitudeDB";
            this.cLatitudeDB.Size = new System.Drawing.Size(68, 20);
            this.cLatitudeDB.TabIndex = 15;
            this.cLatitudeDB.Text = "0231500";
            // 
            // cTimeZoneList
            // 
            this.cTimeZoneList.DisplayMember = "N";
            this.cTimeZoneList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTimeZoneList.FormattingEnabled = true;
            this.cTimeZoneList.Items.AddRange(new object[] {
            "East   of UT",
            "West of UT"});
            this.cTimeZoneList.Location = new System.Drawing.Point(106, 152);
            this.cTimeZoneList.Name = "cTimeZoneList";
            this.cTimeZoneList.Size = new System.Drawing.Size(148, 21);
            this.cTimeZoneList.TabIndex = 20;
            this.cTimeZoneList.ValueMember = "N";
            this.cTimeZoneList.SelectedIndexChanged += new System.EventHandler(this.cTimeZoneList_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(55, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 13);
            this.label24.TabIndex = 46;
            this.label24.Text = "Latitude";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(42, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 48;
            this.label25.Text = "Time Zone";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(46, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "Longitude";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(62, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 20);
            this.label23.TabIndex = 18;
            this.label23.Text = "Place";
            // 
            // cPlaceDBEdit
            // 
            this.cPlaceDBEdit.Location = new System.Drawing.Point(106, 19);
            this.cPlaceDBEdit.Name = "cPlaceDBEdit";
            this.cPlaceDBEdit.Size = new System.Drawing.Size(262, 20);
            this.cPlaceDBEdit.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(293, 66);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(226, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "<-- Place       (Enter atleast first Two character)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(315, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Select State";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(18, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Select Country";
            // 
            // cPlaceDB
            // 
            this.cPlaceDB.Location = new System.Drawing.Point(25, 63);
            this.cPlaceDB.Name = "cPlaceDB";
            this.cPlaceDB.Size = new System.Drawing.Size(262, 20);
            this.cPlaceDB.TabIndex = 11;
            this.cPlaceDB.TextChanged += new System.EventHandler(this.cPlaceDB_TextChanged);
            // 
            // cStateDB
            // 
            this.cStateDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStateDB.FormattingEnabled = true;
            this.cStateDB.Location = new System.Drawing.Point(318, 25);
            this.cStateDB.Name = "cStateDB";
            this.cStateDB.Size = new System.Drawing.Size(240, 21);
            this.cStateDB.Sorted = true;
            this.cStateDB.TabIndex = 10;
            this.cStateDB.SelectedIndexChanged += new System.EventHandler(this.cStateDB_SelectedIndexChanged);
            // 
            // cCountryDB
            // 
            this.cCountryDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCountryDB.FormattingEnabled = true;
            this.cCountryDB.Location = new System.Drawing.Point(22, 25);
            this.cCountryDB.Name = "cCountryDB";
            this.cCountryDB.Size = new System.Drawing.Size(265, 21);
            this.cCountryDB.Sorted = true;
            this.cCountryDB.TabIndex = 9;
            this.cCountryDB.SelectedIndexChanged += new System.EventHandler(this.cCountryDB_SelectedIndexChanged);
            // 
            // kpmHelp
            // 
            this.kpmHelp.Controls.Add(this.bpRtfHelp);
            this.kpmHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kpmHelp.Location = new System.Drawing.Point(4, 22);
            this.kpmHelp.Name = "kpmHelp";
            this.kpmHelp.Size = new System.Drawing.Size(895, 455);
            this.kpmHelp.TabIndex = 6;
            this.kpmHelp.Text = "Help";
            this.kpmHelp.UseVisualStyleBackColor = true;
            // 
            // bpRtfHelp
            // 
            this.bpRtfHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bpRtfHelp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bpRtfHelp.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bpRtfHelp.Location = new System.Drawing.Point(3, 3);
            this.bpRtfHelp.Name = "bpRtfHelp";
            this.bpRtfHelp.ReadOnly = true;
            this.bpRtfHelp.Size = new System.Drawing.Size(883, 420);
            this.bpRtfHelp.TabIndex = 0;
            this.bpRtfHelp.Text = "";
            // 
            // KpmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 453);
            this.Controls.Add(this.kpmTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KpmForm";
            this.Text = "                                                                                                  KP Muhuart by Arun Desai  V 1.5.11";
            this.kpmTabControl.ResumeLayout(false);
            this.kpmTabData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel01.ResumeLayout(false);
            this.panel01.PerformLayout();
            this.kpmTabAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmAnalysisLagna)).EndInit();
            this.kpmTabResult.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsSub)).EndInit();
            this.kpmResultsTab.ResumeLayout(false);
            this.kpmResultsTabAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpmResultsTabAnalysisAnalysis)).EndInit();
            this.kpmResultsTabChart.ResumeLayout(false);
            this.kpmTabNotes.ResumeLayout(false);
            this.kpmNotesPopupMenu.ResumeLayout(false);
            this.kpmPlaceSelect.ResumeLayout(false);
            this.kpmPlaceSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cDataView)).EndInit();
            this.kpmPlaceDB.ResumeLayout(false);
            this.kpmPlaceDB.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cElevationDB)).EndInit();
            this.kpmHelp.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        private System.Windows.Forms.TabControl kpmTabControl;
        private System.Windows.Forms.TabPage kpmTabData;
        private System.Windows.Forms.TabPage kpmTabAnalysis;
        private System.Windows.Forms.TabPage kpmTabResult;
        private System.Windows.Forms.DataGridView kpmAnalysisLagna;
        private System.Windows.Forms.DataGridView kpmAnalysisSub;
        private System.Windows.Forms.DataGridView kpmResultsSub;

        private System.Windows.Forms.Label kpmResultsChart;
        private System.Windows.Forms.Label kpmResultsMuhurat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label kpmAnalysisSubLabel;
        private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel01;
		private System.Windows.Forms.MaskedTextBox kpmLongitude;
		private System.Windows.Forms.Button Show;
        private System.Windows.Forms.ComboBox kpmLongDir;
		private System.Windows.Forms.DateTimePicker kpmDateFr;
		private System.Windows.Forms.ComboBox kpmLatDir;
		private System.Windows.Forms.DateTimePicker kpmTimeZone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MaskedTextBox kpmLatitude;
		private System.Windows.Forms.ComboBox kpmTzUT;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox kpmPlaceName;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button kpmResultsPrint;
		private System.Windows.Forms.DataGridView kpmAnalysisInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisRemarks;
		private System.Windows.Forms.Label kpmDataInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubSnL;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubStL;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubSbL;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmSubReason;
        private System.Windows.Forms.Button kpmResultsPrintSub;
		private System.Windows.Forms.Label kpmResultsInfo;
        private System.Windows.Forms.Button kpmResultsPrintSubYes;
        private System.Windows.Forms.TabControl kpmResultsTab;
        private System.Windows.Forms.TabPage kpmResultsTabAnalysis;
        private System.Windows.Forms.TabPage kpmResultsTabChart;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn0;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridView kpmResultsTabAnalysisAnalysis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.ComboBox kpmEventName;
        private System.Windows.Forms.DataGridView kpmResultsRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox kpmOptionsChartStyle;
        private System.Windows.Forms.Label label8;
		private System.Windows.Forms.DateTimePicker kpmResultsSubTime;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox kpmDataPlaceList;
		private System.Windows.Forms.DateTimePicker kpmDateTo;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DateTimePicker kpmTimeTo;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.DateTimePicker kpmTimeFr;
		private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisRasi;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisRasiLord;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisStarLord;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisStartTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn kpmAnalysisDate;
        private System.Windows.Forms.TabPage kpmTabNotes;
        private System.Windows.Forms.RichTextBox kpmRtfNotes;
        private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button kpmSaveMuhurat;
        private System.Windows.Forms.TextBox kpmMuhuratName;
        private System.Windows.Forms.Button kpmLoadMuhurat;
        private System.Windows.Forms.Button kpmNewMuhurat;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip kpmNotesPopupMenu;
        private System.Windows.Forms.ToolStripMenuItem NotesMenuCut;
        private System.Windows.Forms.ToolStripMenuItem NotesMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem NotesMenuPaste;
        private System.Windows.Forms.ToolStripMenuItem NotesMenuPasteDTPE;
        private System.Windows.Forms.OpenFileDialog kpmOpenFileDlg;
        private System.Windows.Forms.SaveFileDialog kpmSaveFileDlg;
        private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage kpmPlaceSelect;
		private System.Windows.Forms.ComboBox cCountry;
		private System.Windows.Forms.ComboBox cState;
		private System.Windows.Forms.Label cInfo;
		private System.Windows.Forms.DataGridView cDataView;
		private System.Windows.Forms.TextBox cPlace;
		private System.Windows.Forms.Button cSelectPlace;
		private System.Windows.Forms.TabPage kpmPlaceDB;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox cPlaceDB;
		private System.Windows.Forms.ComboBox cStateDB;
		private System.Windows.Forms.ComboBox cCountryDB;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cPlaceListDB;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button cModifyPlace;
		private System.Windows.Forms.Button cAddPlace;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox cPlaceDBEdit;
		private System.Windows.Forms.MaskedTextBox cLongitudeDB;
		private System.Windows.Forms.ComboBox cLongitudeDirDB;
		private System.Windows.Forms.ComboBox cLatitudeDirDB;
		private System.Windows.Forms.MaskedTextBox cLatitudeDB;
		private System.Windows.Forms.ComboBox cTimeZoneList;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label cTimeZoneTime;
		private System.Windows.Forms.Label cInfoDB;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown cElevationDB;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button cDeletePlaceDB;
		private System.Windows.Forms.Button cSetDefaultPlaceDB;
		private System.Windows.Forms.Button kpmDefaultPlace;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ToolStripMenuItem lagnaTableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem subAnalysisToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem muhuratListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem muhuratAnalysisToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem muhuratChartToolStripMenuItem;
		private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage kpmHelp;
        private System.Windows.Forms.RichTextBox bpRtfHelp;
    }
}
