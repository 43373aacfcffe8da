namespace CoordinateSystemManager
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtA = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtF = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEllipsoidName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCoordinateSysName = new System.Windows.Forms.TextBox();
            this.comboxCoorRefSys = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDeleteCoorRefSys = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboxGeoidName = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDeleteGeoid = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.comboxGeoidType = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDirectAxis = new System.Windows.Forms.TextBox();
            this.comboxProjection = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoSouth = new System.Windows.Forms.RadioButton();
            this.rdoNorth = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoEast = new System.Windows.Forms.RadioButton();
            this.rdoWest = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLateralAxis = new System.Windows.Forms.TextBox();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSF = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRz = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRy = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDz = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDy = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDx = new System.Windows.Forms.TextBox();
            this.cbxTransType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddSysGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSysGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteSysGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddCoorSysToGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPeastCoorSys = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddCoorSys = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditCoorSys = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteCoorSys = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyCoorSys = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPeast = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "坐标系统集合.png");
            this.imageList1.Images.SetKeyName(1, "坐标系统.png");
            this.imageList1.Images.SetKeyName(2, "子坐标系统.png");
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.btnAbort);
            this.groupBox4.Controls.Add(this.btnEdit);
            this.groupBox4.Controls.Add(this.tabControl1);
            this.groupBox4.Controls.Add(this.btnCancel);
            this.groupBox4.Controls.Add(this.btnOK);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnAbort
            // 
            resources.ApplyResources(this.btnAbort, "btnAbort");
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtCoordinateSysName);
            this.tabPage1.Controls.Add(this.comboxCoorRefSys);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtB);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtA);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtF);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtEllipsoidName);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtB
            // 
            resources.ApplyResources(this.txtB, "txtB");
            this.txtB.Name = "txtB";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtA
            // 
            resources.ApplyResources(this.txtA, "txtA");
            this.txtA.Name = "txtA";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtF
            // 
            resources.ApplyResources(this.txtF, "txtF");
            this.txtF.Name = "txtF";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtEllipsoidName
            // 
            resources.ApplyResources(this.txtEllipsoidName, "txtEllipsoidName");
            this.txtEllipsoidName.Name = "txtEllipsoidName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtCoordinateSysName
            // 
            resources.ApplyResources(this.txtCoordinateSysName, "txtCoordinateSysName");
            this.txtCoordinateSysName.Name = "txtCoordinateSysName";
            this.txtCoordinateSysName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCoordinateSysName_MouseClick);
            // 
            // comboxCoorRefSys
            // 
            resources.ApplyResources(this.comboxCoorRefSys, "comboxCoorRefSys");
            this.comboxCoorRefSys.ContextMenuStrip = this.contextMenuStrip3;
            this.comboxCoorRefSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxCoorRefSys.FormattingEnabled = true;
            this.comboxCoorRefSys.Name = "comboxCoorRefSys";
            this.comboxCoorRefSys.Sorted = true;
            this.comboxCoorRefSys.SelectedIndexChanged += new System.EventHandler(this.comboxCoorRefSys_SelectedIndexChanged);
            // 
            // contextMenuStrip3
            // 
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDeleteCoorRefSys});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            // 
            // menuDeleteCoorRefSys
            // 
            resources.ApplyResources(this.menuDeleteCoorRefSys, "menuDeleteCoorRefSys");
            this.menuDeleteCoorRefSys.Name = "menuDeleteCoorRefSys";
            this.menuDeleteCoorRefSys.Click += new System.EventHandler(this.menuDeleteCoorRefSys_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.comboxGeoidType);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtDistance);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comboxGeoidName);
            this.groupBox3.Controls.Add(this.txtFile);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtDistance
            // 
            resources.ApplyResources(this.txtDistance, "txtDistance");
            this.txtDistance.Name = "txtDistance";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // comboxGeoidName
            // 
            resources.ApplyResources(this.comboxGeoidName, "comboxGeoidName");
            this.comboxGeoidName.ContextMenuStrip = this.contextMenuStrip4;
            this.comboxGeoidName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxGeoidName.FormattingEnabled = true;
            this.comboxGeoidName.Name = "comboxGeoidName";
            this.comboxGeoidName.Sorted = true;
            this.comboxGeoidName.SelectedIndexChanged += new System.EventHandler(this.comboxGeoidName_SelectedIndexChanged);
            // 
            // contextMenuStrip4
            // 
            resources.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDeleteGeoid});
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            // 
            // menuDeleteGeoid
            // 
            resources.ApplyResources(this.menuDeleteGeoid, "menuDeleteGeoid");
            this.menuDeleteGeoid.Name = "menuDeleteGeoid";
            this.menuDeleteGeoid.Click += new System.EventHandler(this.menuDeleteGeoid_Click);
            // 
            // txtFile
            // 
            resources.ApplyResources(this.txtFile, "txtFile");
            this.txtFile.Name = "txtFile";
            // 
            // comboxGeoidType
            // 
            resources.ApplyResources(this.comboxGeoidType, "comboxGeoidType");
            this.comboxGeoidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxGeoidType.FormattingEnabled = true;
            this.comboxGeoidType.Name = "comboxGeoidType";
            this.comboxGeoidType.SelectedIndexChanged += new System.EventHandler(this.comboxGeoidType_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.txtLongitude);
            this.tabPage3.Controls.Add(this.txtLatitude);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.txtDirectAxis);
            this.tabPage3.Controls.Add(this.comboxProjection);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtLateralAxis);
            this.tabPage3.Controls.Add(this.txtScale);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtLongitude
            // 
            resources.ApplyResources(this.txtLongitude, "txtLongitude");
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtLongitude_MouseClick);
            this.txtLongitude.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongitude_KeyUp);
            // 
            // txtLatitude
            // 
            resources.ApplyResources(this.txtLatitude, "txtLatitude");
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtLatitude_MouseClick);
            this.txtLatitude.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatitude_KeyUp);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtDirectAxis
            // 
            resources.ApplyResources(this.txtDirectAxis, "txtDirectAxis");
            this.txtDirectAxis.Name = "txtDirectAxis";
            this.txtDirectAxis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDirectAxis_MouseClick);
            this.txtDirectAxis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDirectAxis_KeyUp);
            // 
            // comboxProjection
            // 
            resources.ApplyResources(this.comboxProjection, "comboxProjection");
            this.comboxProjection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxProjection.FormattingEnabled = true;
            this.comboxProjection.Name = "comboxProjection";
            this.comboxProjection.SelectedIndexChanged += new System.EventHandler(this.comboxProjection_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.rdoSouth);
            this.panel2.Controls.Add(this.rdoNorth);
            this.panel2.Name = "panel2";
            // 
            // rdoSouth
            // 
            resources.ApplyResources(this.rdoSouth, "rdoSouth");
            this.rdoSouth.Name = "rdoSouth";
            this.rdoSouth.TabStop = true;
            this.rdoSouth.UseVisualStyleBackColor = true;
            // 
            // rdoNorth
            // 
            resources.ApplyResources(this.rdoNorth, "rdoNorth");
            this.rdoNorth.Checked = true;
            this.rdoNorth.Name = "rdoNorth";
            this.rdoNorth.TabStop = true;
            this.rdoNorth.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.rdoEast);
            this.panel1.Controls.Add(this.rdoWest);
            this.panel1.Name = "panel1";
            // 
            // rdoEast
            // 
            resources.ApplyResources(this.rdoEast, "rdoEast");
            this.rdoEast.Checked = true;
            this.rdoEast.Name = "rdoEast";
            this.rdoEast.TabStop = true;
            this.rdoEast.UseVisualStyleBackColor = true;
            // 
            // rdoWest
            // 
            resources.ApplyResources(this.rdoWest, "rdoWest");
            this.rdoWest.Name = "rdoWest";
            this.rdoWest.TabStop = true;
            this.rdoWest.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtLateralAxis
            // 
            resources.ApplyResources(this.txtLateralAxis, "txtLateralAxis");
            this.txtLateralAxis.Name = "txtLateralAxis";
            this.txtLateralAxis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtLateralAxis_MouseClick);
            this.txtLateralAxis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLateralAxis_KeyUp);
            // 
            // txtScale
            // 
            resources.ApplyResources(this.txtScale, "txtScale");
            this.txtScale.Name = "txtScale";
            this.txtScale.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtScale_MouseClick);
            this.txtScale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtScale_KeyUp);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.cbxTransType);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.txtSF);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtRz);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtRy);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtRx);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtDz);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txtDy);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.txtDx);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtSF
            // 
            resources.ApplyResources(this.txtSF, "txtSF");
            this.txtSF.Name = "txtSF";
            this.txtSF.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSF_MouseClick);
            this.txtSF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSF_KeyUp);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtRz
            // 
            resources.ApplyResources(this.txtRz, "txtRz");
            this.txtRz.Name = "txtRz";
            this.txtRz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRz_MouseClick);
            this.txtRz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRz_KeyUp);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtRy
            // 
            resources.ApplyResources(this.txtRy, "txtRy");
            this.txtRy.Name = "txtRy";
            this.txtRy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRy_MouseClick);
            this.txtRy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRy_KeyUp);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtRx
            // 
            resources.ApplyResources(this.txtRx, "txtRx");
            this.txtRx.Name = "txtRx";
            this.txtRx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRx_MouseClick);
            this.txtRx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRx_KeyUp);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtDz
            // 
            resources.ApplyResources(this.txtDz, "txtDz");
            this.txtDz.Name = "txtDz";
            this.txtDz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDz_MouseClick);
            this.txtDz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDz_KeyUp);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtDy
            // 
            resources.ApplyResources(this.txtDy, "txtDy");
            this.txtDy.Name = "txtDy";
            this.txtDy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDy_MouseClick);
            this.txtDy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDy_KeyUp);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtDx
            // 
            resources.ApplyResources(this.txtDx, "txtDx");
            this.txtDx.Name = "txtDx";
            this.txtDx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDx_MouseClick);
            this.txtDx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDx_KeyUp);
            // 
            // cbxTransType
            // 
            resources.ApplyResources(this.cbxTransType, "cbxTransType");
            this.cbxTransType.FormattingEnabled = true;
            this.cbxTransType.Name = "cbxTransType";
            this.cbxTransType.SelectedIndexChanged += new System.EventHandler(this.cbxTransType_SelectedIndexChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddSysGroup,
            this.menuEditSysGroup,
            this.menuDeleteSysGroup,
            this.menuAddCoorSysToGroup,
            this.menuPeastCoorSys});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // menuAddSysGroup
            // 
            resources.ApplyResources(this.menuAddSysGroup, "menuAddSysGroup");
            this.menuAddSysGroup.Name = "menuAddSysGroup";
            this.menuAddSysGroup.Click += new System.EventHandler(this.menuAddSysGroup_Click);
            // 
            // menuEditSysGroup
            // 
            resources.ApplyResources(this.menuEditSysGroup, "menuEditSysGroup");
            this.menuEditSysGroup.Name = "menuEditSysGroup";
            this.menuEditSysGroup.Click += new System.EventHandler(this.menuEditSysGroup_Click);
            // 
            // menuDeleteSysGroup
            // 
            resources.ApplyResources(this.menuDeleteSysGroup, "menuDeleteSysGroup");
            this.menuDeleteSysGroup.Name = "menuDeleteSysGroup";
            this.menuDeleteSysGroup.Click += new System.EventHandler(this.menuDeleteSysGroup_Click);
            // 
            // menuAddCoorSysToGroup
            // 
            resources.ApplyResources(this.menuAddCoorSysToGroup, "menuAddCoorSysToGroup");
            this.menuAddCoorSysToGroup.Name = "menuAddCoorSysToGroup";
            this.menuAddCoorSysToGroup.Click += new System.EventHandler(this.menuAddCoorSysToGroup_Click);
            // 
            // menuPeastCoorSys
            // 
            resources.ApplyResources(this.menuPeastCoorSys, "menuPeastCoorSys");
            this.menuPeastCoorSys.Name = "menuPeastCoorSys";
            this.menuPeastCoorSys.Click += new System.EventHandler(this.menuPeastCoorSys_Click);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddCoorSys,
            this.menuEditCoorSys,
            this.menuDeleteCoorSys,
            this.menuCopyCoorSys,
            this.menuPeast});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // menuAddCoorSys
            // 
            resources.ApplyResources(this.menuAddCoorSys, "menuAddCoorSys");
            this.menuAddCoorSys.Name = "menuAddCoorSys";
            this.menuAddCoorSys.Click += new System.EventHandler(this.menuAddCoorSys_Click);
            // 
            // menuEditCoorSys
            // 
            resources.ApplyResources(this.menuEditCoorSys, "menuEditCoorSys");
            this.menuEditCoorSys.Name = "menuEditCoorSys";
            this.menuEditCoorSys.Click += new System.EventHandler(this.menuEditCoorSys_Click);
            // 
            // menuDeleteCoorSys
            // 
            resources.ApplyResources(this.menuDeleteCoorSys, "menuDeleteCoorSys");
            this.menuDeleteCoorSys.Name = "menuDeleteCoorSys";
            this.menuDeleteCoorSys.Click += new System.EventHandler(this.menuDeleteCoorSys_Click);
            // 
            // menuCopyCoorSys
            // 
            resources.ApplyResources(this.menuCopyCoorSys, "menuCopyCoorSys");
            this.menuCopyCoorSys.Name = "menuCopyCoorSys";
            this.menuCopyCoorSys.Click += new System.EventHandler(this.menuCopyCoorSys_Click);
            // 
            // menuPeast
            // 
            resources.ApplyResources(this.menuPeast, "menuPeast");
            this.menuPeast.Name = "menuPeast";
            this.menuPeast.Click += new System.EventHandler(this.menuPeast_Click);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            this.splitter1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitter1_MouseDown);
            // 
            // FormMain
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.contextMenuStrip4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuAddSysGroup;
        private System.Windows.Forms.ToolStripMenuItem menuEditSysGroup;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteSysGroup;
        private System.Windows.Forms.ToolStripMenuItem menuAddCoorSysToGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem menuAddCoorSys;
        private System.Windows.Forms.ToolStripMenuItem menuEditCoorSys;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteCoorSys;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEllipsoidName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCoordinateSysName;
        private System.Windows.Forms.ComboBox comboxCoorRefSys;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboxGeoidName;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.ComboBox comboxGeoidType;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDirectAxis;
        private System.Windows.Forms.ComboBox comboxProjection;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoSouth;
        private System.Windows.Forms.RadioButton rdoNorth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoEast;
        private System.Windows.Forms.RadioButton rdoWest;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtLateralAxis;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteGeoid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteCoorRefSys;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem menuCopyCoorSys;
        private System.Windows.Forms.ToolStripMenuItem menuPeastCoorSys;
        private System.Windows.Forms.ToolStripMenuItem menuPeast;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtB;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtSF;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtRz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtRy;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtRx;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDz;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtDy;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDx;
        private System.Windows.Forms.ComboBox cbxTransType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.TextBox txtLatitude;
    }
}
