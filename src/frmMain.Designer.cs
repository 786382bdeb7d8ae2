namespace RobotDesigner
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnDraw = new System.Windows.Forms.Panel();
            this.btnCameraOff = new System.Windows.Forms.Button();
            this.btnCameraOn = new System.Windows.Forms.Button();
            this.pnCam = new System.Windows.Forms.Panel();
            this.rdMove = new System.Windows.Forms.RadioButton();
            this.rdControl = new System.Windows.Forms.RadioButton();
            this.btnPythonEx0 = new System.Windows.Forms.Button();
            this.btnPythonEx1 = new System.Windows.Forms.Button();
            this.btnPython_Ex2 = new System.Windows.Forms.Button();
            this.btnPython_Ex3 = new System.Windows.Forms.Button();
            this.txtDesign = new System.Windows.Forms.TextBox();
            this.btnDrawVisible = new System.Windows.Forms.Button();
            this.btnDrawInvisible = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrint = new System.Windows.Forms.TextBox();
            this.btnMinus_Alpha = new System.Windows.Forms.Button();
            this.btnPlus_Alpha = new System.Windows.Forms.Button();
            this.btnMinus_Theta = new System.Windows.Forms.Button();
            this.btnPlus_Theta = new System.Windows.Forms.Button();
            this.btnMinus_A = new System.Windows.Forms.Button();
            this.btnPlus_A = new System.Windows.Forms.Button();
            this.btnMinus_D = new System.Windows.Forms.Button();
            this.btnPlus_D = new System.Windows.Forms.Button();
            this.txtA = new System.Windows.Forms.TextBox();
            this.txtD = new System.Windows.Forms.TextBox();
            this.cmbDir = new System.Windows.Forms.ComboBox();
            this.cmbInit = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tmrJoystick = new System.Windows.Forms.Timer(this.components);
            this.lbJ0 = new System.Windows.Forms.Label();
            this.lbJ1 = new System.Windows.Forms.Label();
            this.lbJ2 = new System.Windows.Forms.Label();
            this.lbJ3 = new System.Windows.Forms.Label();
            this.lbJ4 = new System.Windows.Forms.Label();
            this.lbJ5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTheta = new System.Windows.Forms.TextBox();
            this.txtAlpha = new System.Windows.Forms.TextBox();
            this.btnRunPython = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.btnExample1 = new System.Windows.Forms.Button();
            this.rtxtPython = new System.Windows.Forms.RichTextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cmbCom = new System.Windows.Forms.ComboBox();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFunction = new System.Windows.Forms.TextBox();
            this.txtAxis = new System.Windows.Forms.TextBox();
            this.btnRecordAudio = new System.Windows.Forms.Button();
            this.btnRec_Google = new System.Windows.Forms.Button();
            this.btnSock_Open = new System.Windows.Forms.Button();
            this.btnSock_Close = new System.Windows.Forms.Button();
            this.btnExample2 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbExample_Dh = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbExample = new System.Windows.Forms.ComboBox();
            this.btnPythonOpenFile = new System.Windows.Forms.Button();
            this.btnRunPython_Quick = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnMakeUrdf = new System.Windows.Forms.Button();
            this.btnURDF_Open = new System.Windows.Forms.Button();
            this.rtxtURDF = new System.Windows.Forms.RichTextBox();
            this.btnURDF_Show = new System.Windows.Forms.Button();
            this.tpOpenPose = new System.Windows.Forms.TabPage();
            this.btnDelta_Down = new System.Windows.Forms.Button();
            this.btnDelta_Up = new System.Windows.Forms.Button();
            this.btnDelta_R = new System.Windows.Forms.Button();
            this.btnDelta_B = new System.Windows.Forms.Button();
            this.btnDelta_L = new System.Windows.Forms.Button();
            this.btnDelta_F = new System.Windows.Forms.Button();
            this.cmbAudio = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSyncRead = new System.Windows.Forms.TextBox();
            this.pnDraw.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tpOpenPose.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnDraw
            // 
            this.pnDraw.Controls.Add(this.btnCameraOff);
            this.pnDraw.Controls.Add(this.btnCameraOn);
            this.pnDraw.Controls.Add(this.pnCam);
            this.pnDraw.Controls.Add(this.rdMove);
            this.pnDraw.Controls.Add(this.rdControl);
            this.pnDraw.Controls.Add(this.btnPythonEx0);
            this.pnDraw.Controls.Add(this.btnPythonEx1);
            this.pnDraw.Controls.Add(this.btnPython_Ex2);
            this.pnDraw.Controls.Add(this.btnPython_Ex3);
            this.pnDraw.Location = new System.Drawing.Point(14, 39);
            this.pnDraw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnDraw.Name = "pnDraw";
            this.pnDraw.Size = new System.Drawing.Size(437, 449);
            this.pnDraw.TabIndex = 0;
            // 
            // btnCameraOff
            // 
            this.btnCameraOff.Location = new System.Drawing.Point(334, 1);
            this.btnCameraOff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCameraOff.Name = "btnCameraOff";
            this.btnCameraOff.Size = new System.Drawing.Size(99, 31);
            this.btnCameraOff.TabIndex = 33;
            this.btnCameraOff.Text = "Camera Off";
            this.btnCameraOff.UseVisualStyleBackColor = true;
            this.btnCameraOff.Click += new System.EventHandler(this.btnCameraOff_Click);
            // 
            // btnCameraOn
            // 
            this.btnCameraOn.Location = new System.Drawing.Point(222, 1);
            this.btnCameraOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCameraOn.Name = "btnCameraOn";
            this.btnCameraOn.Size = new System.Drawing.Size(99, 31);
            this.btnCameraOn.TabIndex = 33;
            this.btnCameraOn.Text = "Camera On";
            this.btnCameraOn.UseVisualStyleBackColor = true;
            this.btnCameraOn.Click += new System.EventHandler(this.btnCameraOn_Click);
            // 
            // pnCam
            // 
            this.pnCam.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnCam.Location = new System.Drawing.Point(222, 32);
            this.pnCam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnCam.Name = "pnCam";
            this.pnCam.Size = new System.Drawing.Size(211, 210);
            this.pnCam.TabIndex = 19;
            this.pnCam.Visible = false;
            // 
            // rdMove
            // 
            this.rdMove.AutoSize = true;
            this.rdMove.Checked = true;
            this.rdMove.Location = new System.Drawing.Point(14, 12);
            this.rdMove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdMove.Name = "rdMove";
            this.rdMove.Size = new System.Drawing.Size(80, 19);
            this.rdMove.TabIndex = 18;
            this.rdMove.TabStop = true;
            this.rdMove.Text = "3D View";
            this.rdMove.UseVisualStyleBackColor = true;
            this.rdMove.CheckedChanged += new System.EventHandler(this.rdMove_CheckedChanged);
            // 
            // rdControl
            // 
            this.rdControl.AutoSize = true;
            this.rdControl.Location = new System.Drawing.Point(120, 12);
            this.rdControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdControl.Name = "rdControl";
            this.rdControl.Size = new System.Drawing.Size(75, 19);
            this.rdControl.TabIndex = 18;
            this.rdControl.Text = "Control";
            this.rdControl.UseVisualStyleBackColor = true;
            this.rdControl.CheckedChanged += new System.EventHandler(this.rdControl_CheckedChanged);
            // 
            // btnPythonEx0
            // 
            this.btnPythonEx0.Location = new System.Drawing.Point(120, 321);
            this.btnPythonEx0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPythonEx0.Name = "btnPythonEx0";
            this.btnPythonEx0.Size = new System.Drawing.Size(79, 30);
            this.btnPythonEx0.TabIndex = 22;
            this.btnPythonEx0.Text = "Example0";
            this.btnPythonEx0.UseVisualStyleBackColor = true;
            this.btnPythonEx0.Visible = false;
            this.btnPythonEx0.Click += new System.EventHandler(this.btnPythonEx0_Click);
            // 
            // btnPythonEx1
            // 
            this.btnPythonEx1.Location = new System.Drawing.Point(120, 351);
            this.btnPythonEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPythonEx1.Name = "btnPythonEx1";
            this.btnPythonEx1.Size = new System.Drawing.Size(79, 30);
            this.btnPythonEx1.TabIndex = 22;
            this.btnPythonEx1.Text = "Example1";
            this.btnPythonEx1.UseVisualStyleBackColor = true;
            this.btnPythonEx1.Visible = false;
            this.btnPythonEx1.Click += new System.EventHandler(this.btnPythonEx1_Click);
            // 
            // btnPython_Ex2
            // 
            this.btnPython_Ex2.Location = new System.Drawing.Point(224, 322);
            this.btnPython_Ex2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPython_Ex2.Name = "btnPython_Ex2";
            this.btnPython_Ex2.Size = new System.Drawing.Size(79, 29);
            this.btnPython_Ex2.TabIndex = 32;
            this.btnPython_Ex2.Text = "Example2";
            this.btnPython_Ex2.UseVisualStyleBackColor = true;
            this.btnPython_Ex2.Visible = false;
            this.btnPython_Ex2.Click += new System.EventHandler(this.btnPython_Ex2_Click);
            // 
            // btnPython_Ex3
            // 
            this.btnPython_Ex3.Location = new System.Drawing.Point(224, 352);
            this.btnPython_Ex3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPython_Ex3.Name = "btnPython_Ex3";
            this.btnPython_Ex3.Size = new System.Drawing.Size(79, 29);
            this.btnPython_Ex3.TabIndex = 32;
            this.btnPython_Ex3.Text = "Example3";
            this.btnPython_Ex3.UseVisualStyleBackColor = true;
            this.btnPython_Ex3.Visible = false;
            this.btnPython_Ex3.Click += new System.EventHandler(this.btnPython_Ex3_Click);
            // 
            // txtDesign
            // 
            this.txtDesign.Font = new System.Drawing.Font("굴림", 14F);
            this.txtDesign.Location = new System.Drawing.Point(7, 54);
            this.txtDesign.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDesign.Multiline = true;
            this.txtDesign.Name = "txtDesign";
            this.txtDesign.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDesign.Size = new System.Drawing.Size(554, 629);
            this.txtDesign.TabIndex = 9;
            this.txtDesign.WordWrap = false;
            this.txtDesign.TextChanged += new System.EventHandler(this.txtDesign_TextChanged);
            this.txtDesign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesign_KeyDown);
            this.txtDesign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDesign_MouseDown);
            // 
            // btnDrawVisible
            // 
            this.btnDrawVisible.Location = new System.Drawing.Point(8, 10);
            this.btnDrawVisible.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDrawVisible.Name = "btnDrawVisible";
            this.btnDrawVisible.Size = new System.Drawing.Size(146, 32);
            this.btnDrawVisible.TabIndex = 10;
            this.btnDrawVisible.Text = "Draw(Visible)";
            this.btnDrawVisible.UseVisualStyleBackColor = true;
            this.btnDrawVisible.Visible = false;
            this.btnDrawVisible.Click += new System.EventHandler(this.btnDrawVisible_Click);
            // 
            // btnDrawInvisible
            // 
            this.btnDrawInvisible.Location = new System.Drawing.Point(167, 10);
            this.btnDrawInvisible.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDrawInvisible.Name = "btnDrawInvisible";
            this.btnDrawInvisible.Size = new System.Drawing.Size(146, 32);
            this.btnDrawInvisible.TabIndex = 10;
            this.btnDrawInvisible.Text = "Draw(Invisible)";
            this.btnDrawInvisible.UseVisualStyleBackColor = true;
            this.btnDrawInvisible.Visible = false;
            this.btnDrawInvisible.Click += new System.EventHandler(this.btnDrawInvisible_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "Design";
            // 
            // txtPrint
            // 
            this.txtPrint.Location = new System.Drawing.Point(15, 492);
            this.txtPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrint.Multiline = true;
            this.txtPrint.Name = "txtPrint";
            this.txtPrint.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPrint.Size = new System.Drawing.Size(435, 265);
            this.txtPrint.TabIndex = 9;
            this.txtPrint.WordWrap = false;
            // 
            // btnMinus_Alpha
            // 
            this.btnMinus_Alpha.Location = new System.Drawing.Point(617, 149);
            this.btnMinus_Alpha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMinus_Alpha.Name = "btnMinus_Alpha";
            this.btnMinus_Alpha.Size = new System.Drawing.Size(53, 24);
            this.btnMinus_Alpha.TabIndex = 12;
            this.btnMinus_Alpha.Text = "-";
            this.btnMinus_Alpha.UseVisualStyleBackColor = true;
            this.btnMinus_Alpha.Click += new System.EventHandler(this.btnMinus_Alpha_Click);
            // 
            // btnPlus_Alpha
            // 
            this.btnPlus_Alpha.Location = new System.Drawing.Point(721, 150);
            this.btnPlus_Alpha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPlus_Alpha.Name = "btnPlus_Alpha";
            this.btnPlus_Alpha.Size = new System.Drawing.Size(53, 24);
            this.btnPlus_Alpha.TabIndex = 12;
            this.btnPlus_Alpha.Text = "+";
            this.btnPlus_Alpha.UseVisualStyleBackColor = true;
            this.btnPlus_Alpha.Click += new System.EventHandler(this.btnPlus_Alpha_Click);
            // 
            // btnMinus_Theta
            // 
            this.btnMinus_Theta.Location = new System.Drawing.Point(617, 118);
            this.btnMinus_Theta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMinus_Theta.Name = "btnMinus_Theta";
            this.btnMinus_Theta.Size = new System.Drawing.Size(53, 24);
            this.btnMinus_Theta.TabIndex = 12;
            this.btnMinus_Theta.Text = "-";
            this.btnMinus_Theta.UseVisualStyleBackColor = true;
            this.btnMinus_Theta.Click += new System.EventHandler(this.btnMinus_Theta_Click);
            // 
            // btnPlus_Theta
            // 
            this.btnPlus_Theta.Location = new System.Drawing.Point(721, 118);
            this.btnPlus_Theta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPlus_Theta.Name = "btnPlus_Theta";
            this.btnPlus_Theta.Size = new System.Drawing.Size(53, 24);
            this.btnPlus_Theta.TabIndex = 12;
            this.btnPlus_Theta.Text = "+";
            this.btnPlus_Theta.UseVisualStyleBackColor = true;
            this.btnPlus_Theta.Click += new System.EventHandler(this.btnPlus_Theta_Click);
            // 
            // btnMinus_A
            // 
            this.btnMinus_A.Location = new System.Drawing.Point(617, 51);
            this.btnMinus_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMinus_A.Name = "btnMinus_A";
            this.btnMinus_A.Size = new System.Drawing.Size(53, 24);
            this.btnMinus_A.TabIndex = 12;
            this.btnMinus_A.Text = "-";
            this.btnMinus_A.UseVisualStyleBackColor = true;
            this.btnMinus_A.Click += new System.EventHandler(this.btnMinus_A_Click);
            // 
            // btnPlus_A
            // 
            this.btnPlus_A.Location = new System.Drawing.Point(721, 51);
            this.btnPlus_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPlus_A.Name = "btnPlus_A";
            this.btnPlus_A.Size = new System.Drawing.Size(53, 24);
            this.btnPlus_A.TabIndex = 12;
            this.btnPlus_A.Text = "+";
            this.btnPlus_A.UseVisualStyleBackColor = true;
            this.btnPlus_A.Click += new System.EventHandler(this.btnPlus_A_Click);
            // 
            // btnMinus_D
            // 
            this.btnMinus_D.Location = new System.Drawing.Point(617, 85);
            this.btnMinus_D.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMinus_D.Name = "btnMinus_D";
            this.btnMinus_D.Size = new System.Drawing.Size(53, 24);
            this.btnMinus_D.TabIndex = 12;
            this.btnMinus_D.Text = "-";
            this.btnMinus_D.UseVisualStyleBackColor = true;
            this.btnMinus_D.Click += new System.EventHandler(this.btnMinus_D_Click);
            // 
            // btnPlus_D
            // 
            this.btnPlus_D.Location = new System.Drawing.Point(721, 85);
            this.btnPlus_D.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPlus_D.Name = "btnPlus_D";
            this.btnPlus_D.Size = new System.Drawing.Size(53, 24);
            this.btnPlus_D.TabIndex = 12;
            this.btnPlus_D.Text = "+";
            this.btnPlus_D.UseVisualStyleBackColor = true;
            this.btnPlus_D.Click += new System.EventHandler(this.btnPlus_D_Click);
            // 
            // txtA
            // 
            this.txtA.Location = new System.Drawing.Point(675, 51);
            this.txtA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(41, 25);
            this.txtA.TabIndex = 14;
            this.txtA.Text = "10";
            // 
            // txtD
            // 
            this.txtD.Location = new System.Drawing.Point(675, 84);
            this.txtD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(41, 25);
            this.txtD.TabIndex = 14;
            this.txtD.Text = "10";
            // 
            // cmbDir
            // 
            this.cmbDir.FormattingEnabled = true;
            this.cmbDir.Items.AddRange(new object[] {
            "0: Forward",
            "1: Inverse"});
            this.cmbDir.Location = new System.Drawing.Point(646, 224);
            this.cmbDir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDir.Name = "cmbDir";
            this.cmbDir.Size = new System.Drawing.Size(135, 23);
            this.cmbDir.TabIndex = 13;
            this.cmbDir.SelectedIndexChanged += new System.EventHandler(this.cmbDir_SelectedIndexChanged);
            // 
            // cmbInit
            // 
            this.cmbInit.FormattingEnabled = true;
            this.cmbInit.Items.AddRange(new object[] {
            "0: None",
            "1: Initialize"});
            this.cmbInit.Location = new System.Drawing.Point(646, 275);
            this.cmbInit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbInit.Name = "cmbInit";
            this.cmbInit.Size = new System.Drawing.Size(135, 23);
            this.cmbInit.TabIndex = 13;
            this.cmbInit.SelectedIndexChanged += new System.EventHandler(this.cmbInit_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Red;
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(566, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 31);
            this.label3.TabIndex = 15;
            this.label3.Text = "A";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Blue;
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(565, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 31);
            this.label4.TabIndex = 15;
            this.label4.Text = "D";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Blue;
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(565, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(211, 31);
            this.label5.TabIndex = 15;
            this.label5.Text = "Theta";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Red;
            this.label6.ForeColor = System.Drawing.Color.Yellow;
            this.label6.Location = new System.Drawing.Point(565, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 31);
            this.label6.TabIndex = 15;
            this.label6.Text = "Alpha";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrJoystick
            // 
            this.tmrJoystick.Tick += new System.EventHandler(this.tmrJoystick_Tick);
            // 
            // lbJ0
            // 
            this.lbJ0.AutoSize = true;
            this.lbJ0.Location = new System.Drawing.Point(7, 102);
            this.lbJ0.Name = "lbJ0";
            this.lbJ0.Size = new System.Drawing.Size(21, 15);
            this.lbJ0.TabIndex = 16;
            this.lbJ0.Text = "J0";
            this.lbJ0.Visible = false;
            // 
            // lbJ1
            // 
            this.lbJ1.AutoSize = true;
            this.lbJ1.Location = new System.Drawing.Point(7, 132);
            this.lbJ1.Name = "lbJ1";
            this.lbJ1.Size = new System.Drawing.Size(43, 15);
            this.lbJ1.TabIndex = 16;
            this.lbJ1.Text = "Alpha";
            this.lbJ1.Visible = false;
            // 
            // lbJ2
            // 
            this.lbJ2.AutoSize = true;
            this.lbJ2.Location = new System.Drawing.Point(7, 162);
            this.lbJ2.Name = "lbJ2";
            this.lbJ2.Size = new System.Drawing.Size(43, 15);
            this.lbJ2.TabIndex = 16;
            this.lbJ2.Text = "Alpha";
            this.lbJ2.Visible = false;
            // 
            // lbJ3
            // 
            this.lbJ3.AutoSize = true;
            this.lbJ3.Location = new System.Drawing.Point(7, 194);
            this.lbJ3.Name = "lbJ3";
            this.lbJ3.Size = new System.Drawing.Size(43, 15);
            this.lbJ3.TabIndex = 16;
            this.lbJ3.Text = "Alpha";
            this.lbJ3.Visible = false;
            // 
            // lbJ4
            // 
            this.lbJ4.AutoSize = true;
            this.lbJ4.Location = new System.Drawing.Point(7, 228);
            this.lbJ4.Name = "lbJ4";
            this.lbJ4.Size = new System.Drawing.Size(43, 15);
            this.lbJ4.TabIndex = 16;
            this.lbJ4.Text = "Alpha";
            this.lbJ4.Visible = false;
            // 
            // lbJ5
            // 
            this.lbJ5.AutoSize = true;
            this.lbJ5.Location = new System.Drawing.Point(7, 256);
            this.lbJ5.Name = "lbJ5";
            this.lbJ5.Size = new System.Drawing.Size(43, 15);
            this.lbJ5.TabIndex = 16;
            this.lbJ5.Text = "Alpha";
            this.lbJ5.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "Comport";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(569, 206);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 15);
            this.label8.TabIndex = 15;
            this.label8.Text = "Dir(0: Default, 1: Inverse)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(569, 258);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(146, 15);
            this.label9.TabIndex = 15;
            this.label9.Text = "Init(0: Default, 1: Init)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(177, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 15);
            this.label10.TabIndex = 15;
            this.label10.Text = "Baud";
            // 
            // txtTheta
            // 
            this.txtTheta.Location = new System.Drawing.Point(675, 116);
            this.txtTheta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTheta.Name = "txtTheta";
            this.txtTheta.Size = new System.Drawing.Size(41, 25);
            this.txtTheta.TabIndex = 17;
            this.txtTheta.Text = "90";
            // 
            // txtAlpha
            // 
            this.txtAlpha.Location = new System.Drawing.Point(675, 149);
            this.txtAlpha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAlpha.Name = "txtAlpha";
            this.txtAlpha.Size = new System.Drawing.Size(41, 25);
            this.txtAlpha.TabIndex = 17;
            this.txtAlpha.Text = "90";
            // 
            // btnRunPython
            // 
            this.btnRunPython.Location = new System.Drawing.Point(7, 6);
            this.btnRunPython.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRunPython.Name = "btnRunPython";
            this.btnRunPython.Size = new System.Drawing.Size(151, 65);
            this.btnRunPython.TabIndex = 20;
            this.btnRunPython.Text = "Run Python";
            this.btnRunPython.UseVisualStyleBackColor = true;
            this.btnRunPython.Click += new System.EventHandler(this.btnRunPython_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 46);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(167, 45);
            this.button1.TabIndex = 21;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnExample1
            // 
            this.btnExample1.Location = new System.Drawing.Point(125, 11);
            this.btnExample1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExample1.Name = "btnExample1";
            this.btnExample1.Size = new System.Drawing.Size(81, 30);
            this.btnExample1.TabIndex = 22;
            this.btnExample1.Text = "Example1";
            this.btnExample1.UseVisualStyleBackColor = true;
            this.btnExample1.Visible = false;
            this.btnExample1.Click += new System.EventHandler(this.btnExample1_Click);
            // 
            // rtxtPython
            // 
            this.rtxtPython.BackColor = System.Drawing.SystemColors.Desktop;
            this.rtxtPython.Font = new System.Drawing.Font("돋움체", 10F, System.Drawing.FontStyle.Bold);
            this.rtxtPython.ForeColor = System.Drawing.SystemColors.Window;
            this.rtxtPython.Location = new System.Drawing.Point(7, 72);
            this.rtxtPython.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rtxtPython.Name = "rtxtPython";
            this.rtxtPython.Size = new System.Drawing.Size(770, 623);
            this.rtxtPython.TabIndex = 23;
            this.rtxtPython.Text = "";
            this.rtxtPython.WordWrap = false;
            this.rtxtPython.SelectionChanged += new System.EventHandler(this.rtxtPython_SelectionChanged);
            this.rtxtPython.TextChanged += new System.EventHandler(this.rtxtPython_TextChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(334, 9);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(117, 25);
            this.btnConnect.TabIndex = 24;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmbCom
            // 
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.Items.AddRange(new object[] {
            "0: Forward",
            "1: Inverse"});
            this.cmbCom.Location = new System.Drawing.Point(77, 9);
            this.cmbCom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new System.Drawing.Size(71, 23);
            this.cmbCom.TabIndex = 25;
            // 
            // cmbBaud
            // 
            this.cmbBaud.FormattingEnabled = true;
            this.cmbBaud.Items.AddRange(new object[] {
            "9600",
            "57600",
            "115200",
            "1000000",
            "2000000",
            "3000000",
            "4000000",
            "4500000"});
            this.cmbBaud.Location = new System.Drawing.Point(240, 9);
            this.cmbBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Size = new System.Drawing.Size(71, 23);
            this.cmbBaud.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(568, 306);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "FunctionNumber";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(569, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 15);
            this.label12.TabIndex = 29;
            this.label12.Text = "Axis(-1: none)";
            // 
            // txtFunction
            // 
            this.txtFunction.Location = new System.Drawing.Point(682, 302);
            this.txtFunction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.Size = new System.Drawing.Size(99, 25);
            this.txtFunction.TabIndex = 26;
            this.txtFunction.Text = "0";
            this.txtFunction.TextChanged += new System.EventHandler(this.txtFunction_TextChanged);
            // 
            // txtAxis
            // 
            this.txtAxis.Location = new System.Drawing.Point(677, 178);
            this.txtAxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAxis.Name = "txtAxis";
            this.txtAxis.Size = new System.Drawing.Size(105, 25);
            this.txtAxis.TabIndex = 27;
            this.txtAxis.Text = "-1";
            this.txtAxis.TextChanged += new System.EventHandler(this.txtAxis_TextChanged);
            // 
            // btnRecordAudio
            // 
            this.btnRecordAudio.Location = new System.Drawing.Point(14, 805);
            this.btnRecordAudio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRecordAudio.Name = "btnRecordAudio";
            this.btnRecordAudio.Size = new System.Drawing.Size(437, 64);
            this.btnRecordAudio.TabIndex = 30;
            this.btnRecordAudio.Text = "Voice(STT)";
            this.btnRecordAudio.UseVisualStyleBackColor = true;
            this.btnRecordAudio.Visible = false;
            this.btnRecordAudio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRecordAudio_MouseDown);
            this.btnRecordAudio.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRecordAudio_MouseUp);
            // 
            // btnRec_Google
            // 
            this.btnRec_Google.Location = new System.Drawing.Point(528, 778);
            this.btnRec_Google.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRec_Google.Name = "btnRec_Google";
            this.btnRec_Google.Size = new System.Drawing.Size(239, 92);
            this.btnRec_Google.TabIndex = 30;
            this.btnRec_Google.Text = "ChatGPT(GPT4)";
            this.btnRec_Google.UseVisualStyleBackColor = true;
            this.btnRec_Google.Visible = false;
            this.btnRec_Google.Click += new System.EventHandler(this.btnRec_Google_Click);
            this.btnRec_Google.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRecordAudio_MouseDown);
            this.btnRec_Google.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRecordAudio_MouseUp);
            // 
            // btnSock_Open
            // 
            this.btnSock_Open.Location = new System.Drawing.Point(210, 8);
            this.btnSock_Open.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSock_Open.Name = "btnSock_Open";
            this.btnSock_Open.Size = new System.Drawing.Size(102, 59);
            this.btnSock_Open.TabIndex = 31;
            this.btnSock_Open.Text = "Sock_Open";
            this.btnSock_Open.UseVisualStyleBackColor = true;
            this.btnSock_Open.Visible = false;
            this.btnSock_Open.Click += new System.EventHandler(this.btnSock_Open_Click);
            // 
            // btnSock_Close
            // 
            this.btnSock_Close.Location = new System.Drawing.Point(318, 8);
            this.btnSock_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSock_Close.Name = "btnSock_Close";
            this.btnSock_Close.Size = new System.Drawing.Size(102, 59);
            this.btnSock_Close.TabIndex = 31;
            this.btnSock_Close.Text = "Sock_Close";
            this.btnSock_Close.UseVisualStyleBackColor = true;
            this.btnSock_Close.Visible = false;
            this.btnSock_Close.Click += new System.EventHandler(this.btnSock_Close_Click);
            // 
            // btnExample2
            // 
            this.btnExample2.Location = new System.Drawing.Point(213, 11);
            this.btnExample2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExample2.Name = "btnExample2";
            this.btnExample2.Size = new System.Drawing.Size(81, 30);
            this.btnExample2.TabIndex = 22;
            this.btnExample2.Text = "Example2";
            this.btnExample2.UseVisualStyleBackColor = true;
            this.btnExample2.Visible = false;
            this.btnExample2.Click += new System.EventHandler(this.btnExample2_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tpOpenPose);
            this.tabControl1.Location = new System.Drawing.Point(457, 32);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(793, 726);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnDelete);
            this.tabPage1.Controls.Add(this.btnAdd);
            this.tabPage1.Controls.Add(this.cmbExample_Dh);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.txtDesign);
            this.tabPage1.Controls.Add(this.btnMinus_Alpha);
            this.tabPage1.Controls.Add(this.btnPlus_Alpha);
            this.tabPage1.Controls.Add(this.btnMinus_Theta);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.btnMinus_A);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.btnMinus_D);
            this.tabPage1.Controls.Add(this.txtFunction);
            this.tabPage1.Controls.Add(this.btnPlus_Theta);
            this.tabPage1.Controls.Add(this.txtAxis);
            this.tabPage1.Controls.Add(this.btnPlus_A);
            this.tabPage1.Controls.Add(this.btnPlus_D);
            this.tabPage1.Controls.Add(this.cmbDir);
            this.tabPage1.Controls.Add(this.cmbInit);
            this.tabPage1.Controls.Add(this.txtA);
            this.tabPage1.Controls.Add(this.txtD);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.btnExample2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.btnExample1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtTheta);
            this.tabPage1.Controls.Add(this.txtAlpha);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(785, 697);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Design";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(686, 339);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 39);
            this.btnDelete.TabIndex = 36;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(570, 339);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 39);
            this.btnAdd.TabIndex = 36;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbExample_Dh
            // 
            this.cmbExample_Dh.AutoCompleteCustomSource.AddRange(new string[] {
            "None",
            "Ex1",
            "Ex2",
            "Ex3-Socket",
            "Ex4-Pybullet",
            "Ex5-OpenPose"});
            this.cmbExample_Dh.FormattingEnabled = true;
            this.cmbExample_Dh.Items.AddRange(new object[] {
            "None",
            "Example 0 : 3 Dof Model(Default)",
            "Example 1 : OpenManipulator(Skeleton)"});
            this.cmbExample_Dh.Location = new System.Drawing.Point(440, 19);
            this.cmbExample_Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbExample_Dh.Name = "cmbExample_Dh";
            this.cmbExample_Dh.Size = new System.Drawing.Size(337, 23);
            this.cmbExample_Dh.TabIndex = 35;
            this.cmbExample_Dh.SelectedIndexChanged += new System.EventHandler(this.cmbExample_Dh_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnDrawVisible);
            this.panel1.Controls.Add(this.btnDrawInvisible);
            this.panel1.Controls.Add(this.lbJ0);
            this.panel1.Controls.Add(this.lbJ1);
            this.panel1.Controls.Add(this.lbJ2);
            this.panel1.Controls.Add(this.lbJ3);
            this.panel1.Controls.Add(this.lbJ4);
            this.panel1.Controls.Add(this.lbJ5);
            this.panel1.Location = new System.Drawing.Point(617, 391);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 292);
            this.panel1.TabIndex = 19;
            this.panel1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cmbExample);
            this.tabPage2.Controls.Add(this.rtxtPython);
            this.tabPage2.Controls.Add(this.btnPythonOpenFile);
            this.tabPage2.Controls.Add(this.btnRunPython_Quick);
            this.tabPage2.Controls.Add(this.btnRunPython);
            this.tabPage2.Controls.Add(this.btnSock_Close);
            this.tabPage2.Controls.Add(this.btnSock_Open);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(785, 697);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Python(Coding)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmbExample
            // 
            this.cmbExample.AutoCompleteCustomSource.AddRange(new string[] {
            "None",
            "Ex1",
            "Ex2",
            "Ex3-Socket",
            "Ex4-Pybullet",
            "Ex5-OpenPose"});
            this.cmbExample.FormattingEnabled = true;
            this.cmbExample.Items.AddRange(new object[] {
            "None",
            "Example 0 : Delay",
            "Example 1 : Socket",
            "Example 2 : Dynamixel",
            "Example 3 : Pybullet",
            "Example 4 : OpenPose",
            "Example 5 : STT",
            "Example 6 : OpenManipulator"});
            this.cmbExample.Location = new System.Drawing.Point(538, 39);
            this.cmbExample.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbExample.Name = "cmbExample";
            this.cmbExample.Size = new System.Drawing.Size(238, 23);
            this.cmbExample.TabIndex = 35;
            this.cmbExample.SelectedIndexChanged += new System.EventHandler(this.cmbExample_SelectedIndexChanged);
            // 
            // btnPythonOpenFile
            // 
            this.btnPythonOpenFile.Location = new System.Drawing.Point(449, 6);
            this.btnPythonOpenFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPythonOpenFile.Name = "btnPythonOpenFile";
            this.btnPythonOpenFile.Size = new System.Drawing.Size(82, 60);
            this.btnPythonOpenFile.TabIndex = 20;
            this.btnPythonOpenFile.Text = "Open";
            this.btnPythonOpenFile.UseVisualStyleBackColor = true;
            this.btnPythonOpenFile.Click += new System.EventHandler(this.btnPythonOpenFile_Click);
            // 
            // btnRunPython_Quick
            // 
            this.btnRunPython_Quick.Location = new System.Drawing.Point(53, 41);
            this.btnRunPython_Quick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRunPython_Quick.Name = "btnRunPython_Quick";
            this.btnRunPython_Quick.Size = new System.Drawing.Size(151, 30);
            this.btnRunPython_Quick.TabIndex = 20;
            this.btnRunPython_Quick.Text = "Run Python(Quick)";
            this.btnRunPython_Quick.UseVisualStyleBackColor = true;
            this.btnRunPython_Quick.Visible = false;
            this.btnRunPython_Quick.Click += new System.EventHandler(this.btnRunPython_Quick_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(785, 697);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dynamixel";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnMakeUrdf);
            this.tabPage4.Controls.Add(this.btnURDF_Open);
            this.tabPage4.Controls.Add(this.rtxtURDF);
            this.tabPage4.Controls.Add(this.btnURDF_Show);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage4.Size = new System.Drawing.Size(785, 697);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "URDF";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnMakeUrdf
            // 
            this.btnMakeUrdf.Location = new System.Drawing.Point(697, 182);
            this.btnMakeUrdf.Name = "btnMakeUrdf";
            this.btnMakeUrdf.Size = new System.Drawing.Size(70, 41);
            this.btnMakeUrdf.TabIndex = 13;
            this.btnMakeUrdf.Text = "Make";
            this.btnMakeUrdf.UseVisualStyleBackColor = true;
            this.btnMakeUrdf.Click += new System.EventHandler(this.btnMakeUrdf_Click);
            // 
            // btnURDF_Open
            // 
            this.btnURDF_Open.Location = new System.Drawing.Point(693, 45);
            this.btnURDF_Open.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnURDF_Open.Name = "btnURDF_Open";
            this.btnURDF_Open.Size = new System.Drawing.Size(75, 46);
            this.btnURDF_Open.TabIndex = 12;
            this.btnURDF_Open.Text = "Open";
            this.btnURDF_Open.UseVisualStyleBackColor = true;
            this.btnURDF_Open.Click += new System.EventHandler(this.btnURDF_Open_Click);
            // 
            // rtxtURDF
            // 
            this.rtxtURDF.Location = new System.Drawing.Point(3, 14);
            this.rtxtURDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rtxtURDF.Name = "rtxtURDF";
            this.rtxtURDF.Size = new System.Drawing.Size(677, 676);
            this.rtxtURDF.TabIndex = 11;
            this.rtxtURDF.Text = resources.GetString("rtxtURDF.Text");
            this.rtxtURDF.WordWrap = false;
            // 
            // btnURDF_Show
            // 
            this.btnURDF_Show.Location = new System.Drawing.Point(686, 98);
            this.btnURDF_Show.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnURDF_Show.Name = "btnURDF_Show";
            this.btnURDF_Show.Size = new System.Drawing.Size(81, 46);
            this.btnURDF_Show.TabIndex = 10;
            this.btnURDF_Show.Text = "Show";
            this.btnURDF_Show.UseVisualStyleBackColor = true;
            this.btnURDF_Show.Click += new System.EventHandler(this.btnURDF_Show_Click);
            // 
            // tpOpenPose
            // 
            this.tpOpenPose.Controls.Add(this.btnDelta_Down);
            this.tpOpenPose.Controls.Add(this.btnDelta_Up);
            this.tpOpenPose.Controls.Add(this.btnDelta_R);
            this.tpOpenPose.Controls.Add(this.btnDelta_B);
            this.tpOpenPose.Controls.Add(this.btnDelta_L);
            this.tpOpenPose.Controls.Add(this.btnDelta_F);
            this.tpOpenPose.Location = new System.Drawing.Point(4, 25);
            this.tpOpenPose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpOpenPose.Name = "tpOpenPose";
            this.tpOpenPose.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpOpenPose.Size = new System.Drawing.Size(785, 697);
            this.tpOpenPose.TabIndex = 4;
            this.tpOpenPose.Text = "tabPage5";
            this.tpOpenPose.UseVisualStyleBackColor = true;
            // 
            // btnDelta_Down
            // 
            this.btnDelta_Down.Location = new System.Drawing.Point(317, 229);
            this.btnDelta_Down.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_Down.Name = "btnDelta_Down";
            this.btnDelta_Down.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_Down.TabIndex = 0;
            this.btnDelta_Down.Text = "Down";
            this.btnDelta_Down.UseVisualStyleBackColor = true;
            this.btnDelta_Down.Click += new System.EventHandler(this.btnDelta_Down_Click);
            // 
            // btnDelta_Up
            // 
            this.btnDelta_Up.Location = new System.Drawing.Point(317, 86);
            this.btnDelta_Up.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_Up.Name = "btnDelta_Up";
            this.btnDelta_Up.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_Up.TabIndex = 0;
            this.btnDelta_Up.Text = "Up";
            this.btnDelta_Up.UseVisualStyleBackColor = true;
            this.btnDelta_Up.Click += new System.EventHandler(this.btnDelta_Up_Click);
            // 
            // btnDelta_R
            // 
            this.btnDelta_R.Location = new System.Drawing.Point(175, 161);
            this.btnDelta_R.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_R.Name = "btnDelta_R";
            this.btnDelta_R.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_R.TabIndex = 0;
            this.btnDelta_R.Text = "▶";
            this.btnDelta_R.UseVisualStyleBackColor = true;
            this.btnDelta_R.Click += new System.EventHandler(this.btnDelta_R_Click);
            // 
            // btnDelta_B
            // 
            this.btnDelta_B.Location = new System.Drawing.Point(103, 229);
            this.btnDelta_B.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_B.Name = "btnDelta_B";
            this.btnDelta_B.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_B.TabIndex = 0;
            this.btnDelta_B.Text = "▼";
            this.btnDelta_B.UseVisualStyleBackColor = true;
            this.btnDelta_B.Click += new System.EventHandler(this.btnDelta_B_Click);
            // 
            // btnDelta_L
            // 
            this.btnDelta_L.Location = new System.Drawing.Point(31, 161);
            this.btnDelta_L.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_L.Name = "btnDelta_L";
            this.btnDelta_L.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_L.TabIndex = 0;
            this.btnDelta_L.Text = "◀";
            this.btnDelta_L.UseVisualStyleBackColor = true;
            this.btnDelta_L.Click += new System.EventHandler(this.btnDelta_L_Click);
            // 
            // btnDelta_F
            // 
            this.btnDelta_F.Location = new System.Drawing.Point(103, 86);
            this.btnDelta_F.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelta_F.Name = "btnDelta_F";
            this.btnDelta_F.Size = new System.Drawing.Size(93, 60);
            this.btnDelta_F.TabIndex = 0;
            this.btnDelta_F.Text = "▲";
            this.btnDelta_F.UseVisualStyleBackColor = true;
            this.btnDelta_F.Click += new System.EventHandler(this.btnDelta_F_Click);
            // 
            // cmbAudio
            // 
            this.cmbAudio.FormattingEnabled = true;
            this.cmbAudio.Location = new System.Drawing.Point(14, 778);
            this.cmbAudio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAudio.Name = "cmbAudio";
            this.cmbAudio.Size = new System.Drawing.Size(437, 23);
            this.cmbAudio.TabIndex = 35;
            this.cmbAudio.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(498, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "읽어야할 모터의 번호(콤마로 구분)";
            // 
            // txtSyncRead
            // 
            this.txtSyncRead.Location = new System.Drawing.Point(756, 7);
            this.txtSyncRead.Name = "txtSyncRead";
            this.txtSyncRead.Size = new System.Drawing.Size(100, 25);
            this.txtSyncRead.TabIndex = 36;
            this.txtSyncRead.Text = "11,12,13,14,15";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 880);
            this.Controls.Add(this.txtSyncRead);
            this.Controls.Add(this.cmbAudio);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnRec_Google);
            this.Controls.Add(this.btnRecordAudio);
            this.Controls.Add(this.cmbBaud);
            this.Controls.Add(this.cmbCom);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPrint);
            this.Controls.Add(this.pnDraw);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMain";
            this.Text = "Robot Designer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnDraw.ResumeLayout(false);
            this.pnDraw.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tpOpenPose.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnDraw;
        private System.Windows.Forms.TextBox txtDesign;
        private System.Windows.Forms.Button btnDrawVisible;
        private System.Windows.Forms.Button btnDrawInvisible;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPrint;
        private System.Windows.Forms.Button btnMinus_Alpha;
        private System.Windows.Forms.Button btnPlus_Alpha;
        private System.Windows.Forms.Button btnMinus_Theta;
        private System.Windows.Forms.Button btnPlus_Theta;
        private System.Windows.Forms.Button btnMinus_A;
        private System.Windows.Forms.Button btnPlus_A;
        private System.Windows.Forms.Button btnMinus_D;
        private System.Windows.Forms.Button btnPlus_D;
        private System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.TextBox txtD;
        private System.Windows.Forms.ComboBox cmbDir;
        private System.Windows.Forms.ComboBox cmbInit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer tmrJoystick;
        private System.Windows.Forms.Label lbJ0;
        private System.Windows.Forms.Label lbJ1;
        private System.Windows.Forms.Label lbJ2;
        private System.Windows.Forms.Label lbJ3;
        private System.Windows.Forms.Label lbJ4;
        private System.Windows.Forms.Label lbJ5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTheta;
        private System.Windows.Forms.TextBox txtAlpha;
        private System.Windows.Forms.RadioButton rdMove;
        private System.Windows.Forms.RadioButton rdControl;
        private System.Windows.Forms.Button btnRunPython;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExample1;
        private System.Windows.Forms.RichTextBox rtxtPython;
        private System.Windows.Forms.Button btnPythonEx1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cmbCom;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtFunction;
        private System.Windows.Forms.TextBox txtAxis;
        private System.Windows.Forms.Button btnRecordAudio;
        private System.Windows.Forms.Button btnRec_Google;
        private System.Windows.Forms.Button btnPythonEx0;
        private System.Windows.Forms.Button btnSock_Open;
        private System.Windows.Forms.Button btnSock_Close;
        private System.Windows.Forms.Button btnPython_Ex2;
        private System.Windows.Forms.Button btnPython_Ex3;
        private System.Windows.Forms.Button btnExample2;
        private System.Windows.Forms.Button btnCameraOn;
        private System.Windows.Forms.Button btnCameraOff;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnPythonOpenFile;
        private System.Windows.Forms.ComboBox cmbExample;
        private System.Windows.Forms.ComboBox cmbExample_Dh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnCam;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnURDF_Show;
        private System.Windows.Forms.RichTextBox rtxtURDF;
        private System.Windows.Forms.Button btnURDF_Open;
        private System.Windows.Forms.Button btnRunPython_Quick;
        private System.Windows.Forms.ComboBox cmbAudio;
        private System.Windows.Forms.TabPage tpOpenPose;
        private System.Windows.Forms.Button btnDelta_Down;
        private System.Windows.Forms.Button btnDelta_Up;
        private System.Windows.Forms.Button btnDelta_R;
        private System.Windows.Forms.Button btnDelta_B;
        private System.Windows.Forms.Button btnDelta_L;
        private System.Windows.Forms.Button btnDelta_F;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnMakeUrdf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSyncRead;
    }
}
