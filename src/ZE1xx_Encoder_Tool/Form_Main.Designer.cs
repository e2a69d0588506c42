namespace ZE1xx_Encoder_Tool
{
    partial class Form_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.ComboBox_COM = new System.Windows.Forms.ComboBox();
            this.Button_OperateSerial = new System.Windows.Forms.Button();
            this.groupBox_Con485Addr = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown_ConnectAddr = new System.Windows.Forms.NumericUpDown();
            this.comboBox_SelectBauRate = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label_MotorTye = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_VerHardware = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label_VerSoftware = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_PowerPercentage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_lqf_vel_tc = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown_v_ki = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_v_kp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_p_kp = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_p_output_limit = new System.Windows.Forms.NumericUpDown();
            this.button_SaveSysParm = new System.Windows.Forms.Button();
            this.button_WriteSysParm = new System.Windows.Forms.Button();
            this.button_GetSysParm = new System.Windows.Forms.Button();
            this.groupBox_EncoderInfo = new System.Windows.Forms.GroupBox();
            this.label_RunMode = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label_VoltFault = new System.Windows.Forms.Label();
            this.checkBox_TemperatureFault = new System.Windows.Forms.CheckBox();
            this.checkBox_Current_Fault = new System.Windows.Forms.CheckBox();
            this.checkBox_VoltFault = new System.Windows.Forms.CheckBox();
            this.label_TemperFault = new System.Windows.Forms.Label();
            this.label_CurFault = new System.Windows.Forms.Label();
            this.chart_AbsolutePosition = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label25 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_EncoderPositionCounts = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label_TotalPositionCounts = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chart_Velocity = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_Position = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_TotalPosition_DEC = new System.Windows.Forms.Label();
            this.button_ResetFault = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label_McVelocity_DEC = new System.Windows.Forms.Label();
            this.label_CurTemperature = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_EncoderPosition_DEC = new System.Windows.Forms.Label();
            this.label_CurCurrent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_CurVolt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.aGauge_EncderPosition = new AGaugeApp.AGauge();
            this.Button_SetZeroPosition = new System.Windows.Forms.Button();
            this.button_CalEncoder = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numericUpDown_volt_limit = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown_current_limit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_SetAddr = new System.Windows.Forms.NumericUpDown();
            this.comboBox_can_baurate = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_rs485_Baurate = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.button_ToHome = new System.Windows.Forms.Button();
            this.button_ShortestToHome = new System.Windows.Forms.Button();
            this.button_ResetPara = new System.Windows.Forms.Button();
            this.button_CloseMotor = new System.Windows.Forms.Button();
            this.Timer_GetRealTimeData = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDown_TargetVelocity = new System.Windows.Forms.NumericUpDown();
            this.button_SendTargetVelocity = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDown_RelativePosition = new System.Windows.Forms.NumericUpDown();
            this.button_SendRelativePosition = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDown_TargetAbsolutePosition = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.button_SendTargetAbsolutePosition = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_SendOpenLoop = new System.Windows.Forms.Button();
            this.numericUpDown_OpenLoopPower = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label_uid = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label_VerProtocol = new System.Windows.Forms.Label();
            this.groupBox_Con485Addr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectAddr)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PowerPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lqf_vel_tc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_v_ki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_v_kp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_p_kp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_p_output_limit)).BeginInit();
            this.groupBox_EncoderInfo.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_AbsolutePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Velocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_volt_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_current_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SetAddr)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetVelocity)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RelativePosition)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetAbsolutePosition)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OpenLoopPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.ReadBufferSize = 200;
            this.serialPort.ReadTimeout = 100;
            this.serialPort.WriteBufferSize = 200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
            // 
            // ComboBox_COM
            // 
            this.ComboBox_COM.BackColor = System.Drawing.Color.LightGray;
            this.ComboBox_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_COM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ComboBox_COM.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ComboBox_COM.FormattingEnabled = true;
            this.ComboBox_COM.Location = new System.Drawing.Point(61, 23);
            this.ComboBox_COM.Name = "ComboBox_COM";
            this.ComboBox_COM.Size = new System.Drawing.Size(70, 23);
            this.ComboBox_COM.TabIndex = 16;
            this.ComboBox_COM.Click += new System.EventHandler(this.ComboBox_COM_Click);
            // 
            // Button_OperateSerial
            // 
            this.Button_OperateSerial.BackColor = System.Drawing.Color.Silver;
            this.Button_OperateSerial.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.Button_OperateSerial.ForeColor = System.Drawing.Color.Black;
            this.Button_OperateSerial.Location = new System.Drawing.Point(417, 18);
            this.Button_OperateSerial.Name = "Button_OperateSerial";
            this.Button_OperateSerial.Size = new System.Drawing.Size(106, 31);
            this.Button_OperateSerial.TabIndex = 28;
            this.Button_OperateSerial.Text = "Connect";
            this.Button_OperateSerial.UseVisualStyleBackColor = false;
            this.Button_OperateSerial.Click += new System.EventHandler(this.Button_OperateSerial_Click);
            // 
            // groupBox_Con485Addr
            // 
            this.groupBox_Con485Addr.Controls.Add(this.label20);
            this.groupBox_Con485Addr.Controls.Add(this.numericUpDown_ConnectAddr);
            this.groupBox_Con485Addr.Controls.Add(this.comboBox_SelectBauRate);
            this.groupBox_Con485Addr.Controls.Add(this.label18);
            this.groupBox_Con485Addr.Controls.Add(this.label17);
            this.groupBox_Con485Addr.Controls.Add(this.Button_OperateSerial);
            this.groupBox_Con485Addr.Controls.Add(this.ComboBox_COM);
            this.groupBox_Con485Addr.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Con485Addr.Location = new System.Drawing.Point(11, 4);
            this.groupBox_Con485Addr.Name = "groupBox_Con485Addr";
            this.groupBox_Con485Addr.Size = new System.Drawing.Size(528, 60);
            this.groupBox_Con485Addr.TabIndex = 29;
            this.groupBox_Con485Addr.TabStop = false;
            this.groupBox_Con485Addr.Tag = "";
            this.groupBox_Con485Addr.Text = "串口连接";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(269, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 20);
            this.label20.TabIndex = 82;
            this.label20.Text = "波特率:";
            // 
            // numericUpDown_ConnectAddr
            // 
            this.numericUpDown_ConnectAddr.Location = new System.Drawing.Point(209, 22);
            this.numericUpDown_ConnectAddr.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDown_ConnectAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ConnectAddr.Name = "numericUpDown_ConnectAddr";
            this.numericUpDown_ConnectAddr.Size = new System.Drawing.Size(45, 25);
            this.numericUpDown_ConnectAddr.TabIndex = 50;
            this.numericUpDown_ConnectAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBox_SelectBauRate
            // 
            this.comboBox_SelectBauRate.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_SelectBauRate.DisplayMember = "3";
            this.comboBox_SelectBauRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectBauRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_SelectBauRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_SelectBauRate.FormattingEnabled = true;
            this.comboBox_SelectBauRate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.comboBox_SelectBauRate.Location = new System.Drawing.Point(330, 21);
            this.comboBox_SelectBauRate.Name = "comboBox_SelectBauRate";
            this.comboBox_SelectBauRate.Size = new System.Drawing.Size(80, 25);
            this.comboBox_SelectBauRate.TabIndex = 83;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label18.Location = new System.Drawing.Point(139, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 20);
            this.label18.TabIndex = 49;
            this.label18.Text = "设备地址: ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label17.Location = new System.Drawing.Point(3, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 20);
            this.label17.TabIndex = 48;
            this.label17.Text = "串口号:";
            // 
            // label_MotorTye
            // 
            this.label_MotorTye.AutoSize = true;
            this.label_MotorTye.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_MotorTye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_MotorTye.Location = new System.Drawing.Point(729, 11);
            this.label_MotorTye.Name = "label_MotorTye";
            this.label_MotorTye.Size = new System.Drawing.Size(41, 20);
            this.label_MotorTye.TabIndex = 46;
            this.label_MotorTye.Text = "xxxx";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label6.Location = new System.Drawing.Point(660, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 20);
            this.label6.TabIndex = 45;
            this.label6.Text = "电机型号:";
            // 
            // label_VerHardware
            // 
            this.label_VerHardware.AutoSize = true;
            this.label_VerHardware.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_VerHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_VerHardware.Location = new System.Drawing.Point(846, 11);
            this.label_VerHardware.Name = "label_VerHardware";
            this.label_VerHardware.Size = new System.Drawing.Size(41, 20);
            this.label_VerHardware.TabIndex = 44;
            this.label_VerHardware.Text = "xxxx";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label15.Location = new System.Drawing.Point(776, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 20);
            this.label15.TabIndex = 43;
            this.label15.Text = "硬件版本:";
            // 
            // label_VerSoftware
            // 
            this.label_VerSoftware.AutoSize = true;
            this.label_VerSoftware.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_VerSoftware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_VerSoftware.Location = new System.Drawing.Point(610, 12);
            this.label_VerSoftware.Name = "label_VerSoftware";
            this.label_VerSoftware.Size = new System.Drawing.Size(41, 20);
            this.label_VerSoftware.TabIndex = 42;
            this.label_VerSoftware.Text = "xxxx";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label13.Location = new System.Drawing.Point(540, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "软件版本:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.numericUpDown_PowerPercentage);
            this.groupBox2.Controls.Add(this.numericUpDown_lqf_vel_tc);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.numericUpDown_v_ki);
            this.groupBox2.Controls.Add(this.numericUpDown_v_kp);
            this.groupBox2.Controls.Add(this.numericUpDown_p_kp);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.numericUpDown_p_output_limit);
            this.groupBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(8, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(530, 150);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "电机闭环控制参数--（参数保存到电机，立即生效）";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(320, 105);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(22, 20);
            this.label42.TabIndex = 265;
            this.label42.Text = "%";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(371, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 20);
            this.label27.TabIndex = 265;
            this.label27.Text = "0.1RPM";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(6, 106);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(72, 20);
            this.label37.TabIndex = 264;
            this.label37.Text = "速度环Ki:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(6, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 20);
            this.label19.TabIndex = 263;
            this.label19.Text = "速度环Kp:";
            // 
            // numericUpDown_PowerPercentage
            // 
            this.numericUpDown_PowerPercentage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_PowerPercentage.Location = new System.Drawing.Point(274, 103);
            this.numericUpDown_PowerPercentage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_PowerPercentage.Name = "numericUpDown_PowerPercentage";
            this.numericUpDown_PowerPercentage.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_PowerPercentage.TabIndex = 82;
            this.numericUpDown_PowerPercentage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_lqf_vel_tc
            // 
            this.numericUpDown_lqf_vel_tc.DecimalPlaces = 2;
            this.numericUpDown_lqf_vel_tc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_lqf_vel_tc.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_lqf_vel_tc.Location = new System.Drawing.Point(274, 78);
            this.numericUpDown_lqf_vel_tc.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_lqf_vel_tc.Name = "numericUpDown_lqf_vel_tc";
            this.numericUpDown_lqf_vel_tc.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_lqf_vel_tc.TabIndex = 262;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(169, 106);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 20);
            this.label22.TabIndex = 83;
            this.label22.Text = "电机功率输出:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(169, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 20);
            this.label21.TabIndex = 261;
            this.label21.Text = "速度滤波系数:";
            // 
            // numericUpDown_v_ki
            // 
            this.numericUpDown_v_ki.DecimalPlaces = 2;
            this.numericUpDown_v_ki.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_v_ki.Location = new System.Drawing.Point(84, 103);
            this.numericUpDown_v_ki.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_v_ki.Name = "numericUpDown_v_ki";
            this.numericUpDown_v_ki.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_v_ki.TabIndex = 260;
            // 
            // numericUpDown_v_kp
            // 
            this.numericUpDown_v_kp.DecimalPlaces = 2;
            this.numericUpDown_v_kp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_v_kp.Location = new System.Drawing.Point(84, 78);
            this.numericUpDown_v_kp.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_v_kp.Name = "numericUpDown_v_kp";
            this.numericUpDown_v_kp.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_v_kp.TabIndex = 259;
            // 
            // numericUpDown_p_kp
            // 
            this.numericUpDown_p_kp.DecimalPlaces = 2;
            this.numericUpDown_p_kp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_p_kp.Location = new System.Drawing.Point(84, 36);
            this.numericUpDown_p_kp.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_p_kp.Name = "numericUpDown_p_kp";
            this.numericUpDown_p_kp.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_p_kp.TabIndex = 257;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(169, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(133, 20);
            this.label38.TabIndex = 82;
            this.label38.Text = "位置闭环目标速度:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 20);
            this.label1.TabIndex = 52;
            this.label1.Text = "位置环Kp:";
            // 
            // numericUpDown_p_output_limit
            // 
            this.numericUpDown_p_output_limit.DecimalPlaces = 2;
            this.numericUpDown_p_output_limit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_p_output_limit.Location = new System.Drawing.Point(302, 35);
            this.numericUpDown_p_output_limit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_p_output_limit.Name = "numericUpDown_p_output_limit";
            this.numericUpDown_p_output_limit.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_p_output_limit.TabIndex = 64;
            // 
            // button_SaveSysParm
            // 
            this.button_SaveSysParm.Location = new System.Drawing.Point(318, 320);
            this.button_SaveSysParm.Name = "button_SaveSysParm";
            this.button_SaveSysParm.Size = new System.Drawing.Size(143, 25);
            this.button_SaveSysParm.TabIndex = 71;
            this.button_SaveSysParm.Text = "保存系统参数到电机";
            this.button_SaveSysParm.UseVisualStyleBackColor = true;
            this.button_SaveSysParm.Click += new System.EventHandler(this.button_SaveSysParm_Click);
            // 
            // button_WriteSysParm
            // 
            this.button_WriteSysParm.Location = new System.Drawing.Point(163, 320);
            this.button_WriteSysParm.Name = "button_WriteSysParm";
            this.button_WriteSysParm.Size = new System.Drawing.Size(138, 25);
            this.button_WriteSysParm.TabIndex = 70;
            this.button_WriteSysParm.Text = "写入系统参数到电机";
            this.button_WriteSysParm.UseVisualStyleBackColor = true;
            this.button_WriteSysParm.Click += new System.EventHandler(this.button_WriteSysParm_Click);
            // 
            // button_GetSysParm
            // 
            this.button_GetSysParm.Location = new System.Drawing.Point(8, 320);
            this.button_GetSysParm.Name = "button_GetSysParm";
            this.button_GetSysParm.Size = new System.Drawing.Size(134, 25);
            this.button_GetSysParm.TabIndex = 69;
            this.button_GetSysParm.Text = "读取保存的系统参数";
            this.button_GetSysParm.UseVisualStyleBackColor = true;
            this.button_GetSysParm.Click += new System.EventHandler(this.button_GetSysParm_Click);
            // 
            // groupBox_EncoderInfo
            // 
            this.groupBox_EncoderInfo.Controls.Add(this.label_RunMode);
            this.groupBox_EncoderInfo.Controls.Add(this.label23);
            this.groupBox_EncoderInfo.Controls.Add(this.groupBox10);
            this.groupBox_EncoderInfo.Controls.Add(this.chart_AbsolutePosition);
            this.groupBox_EncoderInfo.Controls.Add(this.label25);
            this.groupBox_EncoderInfo.Controls.Add(this.label4);
            this.groupBox_EncoderInfo.Controls.Add(this.label_EncoderPositionCounts);
            this.groupBox_EncoderInfo.Controls.Add(this.label26);
            this.groupBox_EncoderInfo.Controls.Add(this.label_TotalPositionCounts);
            this.groupBox_EncoderInfo.Controls.Add(this.label11);
            this.groupBox_EncoderInfo.Controls.Add(this.chart_Velocity);
            this.groupBox_EncoderInfo.Controls.Add(this.chart_Position);
            this.groupBox_EncoderInfo.Controls.Add(this.label_TotalPosition_DEC);
            this.groupBox_EncoderInfo.Controls.Add(this.button_ResetFault);
            this.groupBox_EncoderInfo.Controls.Add(this.label9);
            this.groupBox_EncoderInfo.Controls.Add(this.label_McVelocity_DEC);
            this.groupBox_EncoderInfo.Controls.Add(this.label_CurTemperature);
            this.groupBox_EncoderInfo.Controls.Add(this.label12);
            this.groupBox_EncoderInfo.Controls.Add(this.label_EncoderPosition_DEC);
            this.groupBox_EncoderInfo.Controls.Add(this.label_CurCurrent);
            this.groupBox_EncoderInfo.Controls.Add(this.label5);
            this.groupBox_EncoderInfo.Controls.Add(this.label_CurVolt);
            this.groupBox_EncoderInfo.Controls.Add(this.label2);
            this.groupBox_EncoderInfo.Controls.Add(this.label7);
            this.groupBox_EncoderInfo.Controls.Add(this.aGauge_EncderPosition);
            this.groupBox_EncoderInfo.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox_EncoderInfo.Location = new System.Drawing.Point(15, 66);
            this.groupBox_EncoderInfo.Name = "groupBox_EncoderInfo";
            this.groupBox_EncoderInfo.Size = new System.Drawing.Size(1060, 256);
            this.groupBox_EncoderInfo.TabIndex = 32;
            this.groupBox_EncoderInfo.TabStop = false;
            this.groupBox_EncoderInfo.Text = "实时状态信息";
            // 
            // label_RunMode
            // 
            this.label_RunMode.AutoSize = true;
            this.label_RunMode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_RunMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_RunMode.Location = new System.Drawing.Point(983, 92);
            this.label_RunMode.Name = "label_RunMode";
            this.label_RunMode.Size = new System.Drawing.Size(39, 20);
            this.label_RunMode.TabIndex = 81;
            this.label_RunMode.Text = "关闭";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(906, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 20);
            this.label23.TabIndex = 80;
            this.label23.Text = "运行状态：";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox10.Controls.Add(this.label_VoltFault);
            this.groupBox10.Controls.Add(this.checkBox_TemperatureFault);
            this.groupBox10.Controls.Add(this.checkBox_Current_Fault);
            this.groupBox10.Controls.Add(this.checkBox_VoltFault);
            this.groupBox10.Controls.Add(this.label_TemperFault);
            this.groupBox10.Controls.Add(this.label_CurFault);
            this.groupBox10.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.Location = new System.Drawing.Point(910, 132);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(140, 88);
            this.groupBox10.TabIndex = 53;
            this.groupBox10.TabStop = false;
            // 
            // label_VoltFault
            // 
            this.label_VoltFault.AutoSize = true;
            this.label_VoltFault.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label_VoltFault.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_VoltFault.ForeColor = System.Drawing.Color.Black;
            this.label_VoltFault.Location = new System.Drawing.Point(8, 12);
            this.label_VoltFault.Name = "label_VoltFault";
            this.label_VoltFault.Size = new System.Drawing.Size(69, 20);
            this.label_VoltFault.TabIndex = 61;
            this.label_VoltFault.Text = "电压故障";
            // 
            // checkBox_TemperatureFault
            // 
            this.checkBox_TemperatureFault.AutoCheck = false;
            this.checkBox_TemperatureFault.AutoSize = true;
            this.checkBox_TemperatureFault.BackColor = System.Drawing.Color.Red;
            this.checkBox_TemperatureFault.ForeColor = System.Drawing.Color.Red;
            this.checkBox_TemperatureFault.Location = new System.Drawing.Point(113, 55);
            this.checkBox_TemperatureFault.Name = "checkBox_TemperatureFault";
            this.checkBox_TemperatureFault.Size = new System.Drawing.Size(15, 14);
            this.checkBox_TemperatureFault.TabIndex = 66;
            this.checkBox_TemperatureFault.UseVisualStyleBackColor = false;
            // 
            // checkBox_Current_Fault
            // 
            this.checkBox_Current_Fault.AutoCheck = false;
            this.checkBox_Current_Fault.AutoSize = true;
            this.checkBox_Current_Fault.BackColor = System.Drawing.Color.Red;
            this.checkBox_Current_Fault.ForeColor = System.Drawing.Color.Red;
            this.checkBox_Current_Fault.Location = new System.Drawing.Point(113, 35);
            this.checkBox_Current_Fault.Name = "checkBox_Current_Fault";
            this.checkBox_Current_Fault.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Current_Fault.TabIndex = 65;
            this.checkBox_Current_Fault.UseVisualStyleBackColor = false;
            // 
            // checkBox_VoltFault
            // 
            this.checkBox_VoltFault.AutoCheck = false;
            this.checkBox_VoltFault.AutoSize = true;
            this.checkBox_VoltFault.BackColor = System.Drawing.Color.Red;
            this.checkBox_VoltFault.Font = new System.Drawing.Font("微软雅黑", 8.25F);
            this.checkBox_VoltFault.ForeColor = System.Drawing.Color.Red;
            this.checkBox_VoltFault.Location = new System.Drawing.Point(113, 15);
            this.checkBox_VoltFault.Name = "checkBox_VoltFault";
            this.checkBox_VoltFault.Size = new System.Drawing.Size(15, 14);
            this.checkBox_VoltFault.TabIndex = 64;
            this.checkBox_VoltFault.UseVisualStyleBackColor = false;
            // 
            // label_TemperFault
            // 
            this.label_TemperFault.AutoSize = true;
            this.label_TemperFault.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label_TemperFault.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_TemperFault.ForeColor = System.Drawing.Color.Black;
            this.label_TemperFault.Location = new System.Drawing.Point(8, 52);
            this.label_TemperFault.Name = "label_TemperFault";
            this.label_TemperFault.Size = new System.Drawing.Size(69, 20);
            this.label_TemperFault.TabIndex = 63;
            this.label_TemperFault.Text = "温度故障";
            // 
            // label_CurFault
            // 
            this.label_CurFault.AutoSize = true;
            this.label_CurFault.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label_CurFault.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_CurFault.ForeColor = System.Drawing.Color.Black;
            this.label_CurFault.Location = new System.Drawing.Point(8, 32);
            this.label_CurFault.Name = "label_CurFault";
            this.label_CurFault.Size = new System.Drawing.Size(69, 20);
            this.label_CurFault.TabIndex = 62;
            this.label_CurFault.Text = "电流故障";
            // 
            // chart_AbsolutePosition
            // 
            this.chart_AbsolutePosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.chart_AbsolutePosition.BorderlineWidth = 0;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chart_AbsolutePosition.ChartAreas.Add(chartArea1);
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Enabled = false;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_AbsolutePosition.Legends.Add(legend1);
            this.chart_AbsolutePosition.Location = new System.Drawing.Point(215, 10);
            this.chart_AbsolutePosition.Margin = new System.Windows.Forms.Padding(1);
            this.chart_AbsolutePosition.Name = "chart_AbsolutePosition";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.Transparent;
            series1.MarkerSize = 8;
            series1.Name = "AbsolutePosition";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            this.chart_AbsolutePosition.Series.Add(series1);
            this.chart_AbsolutePosition.Size = new System.Drawing.Size(230, 200);
            this.chart_AbsolutePosition.TabIndex = 79;
            this.chart_AbsolutePosition.Text = "chart";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(284, 230);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 20);
            this.label25.TabIndex = 76;
            this.label25.Text = "Counts:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(230, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 20);
            this.label4.TabIndex = 75;
            this.label4.Text = "单圈绝对值角度:";
            // 
            // label_EncoderPositionCounts
            // 
            this.label_EncoderPositionCounts.AutoSize = true;
            this.label_EncoderPositionCounts.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_EncoderPositionCounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_EncoderPositionCounts.Location = new System.Drawing.Point(351, 230);
            this.label_EncoderPositionCounts.Name = "label_EncoderPositionCounts";
            this.label_EncoderPositionCounts.Size = new System.Drawing.Size(103, 20);
            this.label_EncoderPositionCounts.TabIndex = 74;
            this.label_EncoderPositionCounts.Text = "0000 (0x000)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(514, 230);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 20);
            this.label26.TabIndex = 73;
            this.label26.Text = "Counts:";
            // 
            // label_TotalPositionCounts
            // 
            this.label_TotalPositionCounts.AutoSize = true;
            this.label_TotalPositionCounts.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_TotalPositionCounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_TotalPositionCounts.Location = new System.Drawing.Point(579, 230);
            this.label_TotalPositionCounts.Name = "label_TotalPositionCounts";
            this.label_TotalPositionCounts.Size = new System.Drawing.Size(63, 20);
            this.label_TotalPositionCounts.TabIndex = 72;
            this.label_TotalPositionCounts.Text = "000000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(216, 224);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 20);
            this.label11.TabIndex = 70;
            // 
            // chart_Velocity
            // 
            this.chart_Velocity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            chartArea2.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.chart_Velocity.ChartAreas.Add(chartArea2);
            legend2.Alignment = System.Drawing.StringAlignment.Far;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend2.Enabled = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            this.chart_Velocity.Legends.Add(legend2);
            this.chart_Velocity.Location = new System.Drawing.Point(675, 10);
            this.chart_Velocity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chart_Velocity.Name = "chart_Velocity";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series2.Legend = "Legend1";
            series2.MarkerSize = 8;
            series2.Name = "Velocity";
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            this.chart_Velocity.Series.Add(series2);
            this.chart_Velocity.Size = new System.Drawing.Size(230, 200);
            this.chart_Velocity.TabIndex = 69;
            this.chart_Velocity.Text = "chart";
            // 
            // chart_Position
            // 
            this.chart_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            chartArea3.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.chart_Position.ChartAreas.Add(chartArea3);
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend3.Enabled = false;
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            this.chart_Position.Legends.Add(legend3);
            this.chart_Position.Location = new System.Drawing.Point(445, 10);
            this.chart_Position.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chart_Position.Name = "chart_Position";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series3.Legend = "Legend1";
            series3.MarkerSize = 8;
            series3.Name = "Position";
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            this.chart_Position.Series.Add(series3);
            this.chart_Position.Size = new System.Drawing.Size(230, 200);
            this.chart_Position.TabIndex = 68;
            this.chart_Position.Text = "chart";
            // 
            // label_TotalPosition_DEC
            // 
            this.label_TotalPosition_DEC.AutoSize = true;
            this.label_TotalPosition_DEC.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_TotalPosition_DEC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_TotalPosition_DEC.Location = new System.Drawing.Point(579, 210);
            this.label_TotalPosition_DEC.Name = "label_TotalPosition_DEC";
            this.label_TotalPosition_DEC.Size = new System.Drawing.Size(77, 20);
            this.label_TotalPosition_DEC.TabIndex = 60;
            this.label_TotalPosition_DEC.Text = "000.000 °";
            // 
            // button_ResetFault
            // 
            this.button_ResetFault.BackColor = System.Drawing.SystemColors.Window;
            this.button_ResetFault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_ResetFault.Location = new System.Drawing.Point(910, 225);
            this.button_ResetFault.Name = "button_ResetFault";
            this.button_ResetFault.Size = new System.Drawing.Size(140, 25);
            this.button_ResetFault.TabIndex = 59;
            this.button_ResetFault.Text = "清除故障信息";
            this.button_ResetFault.UseVisualStyleBackColor = false;
            this.button_ResetFault.Click += new System.EventHandler(this.button_ResetFault_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(690, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 37;
            this.label9.Text = "旋转角速度:";
            // 
            // label_McVelocity_DEC
            // 
            this.label_McVelocity_DEC.AutoSize = true;
            this.label_McVelocity_DEC.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_McVelocity_DEC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_McVelocity_DEC.Location = new System.Drawing.Point(784, 210);
            this.label_McVelocity_DEC.Name = "label_McVelocity_DEC";
            this.label_McVelocity_DEC.Size = new System.Drawing.Size(106, 20);
            this.label_McVelocity_DEC.TabIndex = 38;
            this.label_McVelocity_DEC.Text = "000 (0.1Rpm)";
            // 
            // label_CurTemperature
            // 
            this.label_CurTemperature.AutoSize = true;
            this.label_CurTemperature.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_CurTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CurTemperature.Location = new System.Drawing.Point(983, 59);
            this.label_CurTemperature.Name = "label_CurTemperature";
            this.label_CurTemperature.Size = new System.Drawing.Size(55, 20);
            this.label_CurTemperature.TabIndex = 56;
            this.label_CurTemperature.Text = "00.0℃";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(906, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 20);
            this.label12.TabIndex = 55;
            this.label12.Text = "系统温度：";
            // 
            // label_EncoderPosition_DEC
            // 
            this.label_EncoderPosition_DEC.AutoSize = true;
            this.label_EncoderPosition_DEC.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_EncoderPosition_DEC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_EncoderPosition_DEC.Location = new System.Drawing.Point(351, 210);
            this.label_EncoderPosition_DEC.Name = "label_EncoderPosition_DEC";
            this.label_EncoderPosition_DEC.Size = new System.Drawing.Size(77, 20);
            this.label_EncoderPosition_DEC.TabIndex = 34;
            this.label_EncoderPosition_DEC.Text = "000.000 °";
            // 
            // label_CurCurrent
            // 
            this.label_CurCurrent.AutoSize = true;
            this.label_CurCurrent.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_CurCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CurCurrent.Location = new System.Drawing.Point(983, 39);
            this.label_CurCurrent.Name = "label_CurCurrent";
            this.label_CurCurrent.Size = new System.Drawing.Size(51, 20);
            this.label_CurCurrent.TabIndex = 54;
            this.label_CurCurrent.Text = "00.0A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(906, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 20);
            this.label5.TabIndex = 52;
            this.label5.Text = "运行电流：";
            // 
            // label_CurVolt
            // 
            this.label_CurVolt.AutoSize = true;
            this.label_CurVolt.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_CurVolt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CurVolt.Location = new System.Drawing.Point(983, 19);
            this.label_CurVolt.Name = "label_CurVolt";
            this.label_CurVolt.Size = new System.Drawing.Size(50, 20);
            this.label_CurVolt.TabIndex = 51;
            this.label_CurVolt.Text = "00.0V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(906, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "电源电压：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(460, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 20);
            this.label7.TabIndex = 35;
            this.label7.Text = "多圈绝对值角度:";
            // 
            // aGauge_EncderPosition
            // 
            this.aGauge_EncderPosition.BackColor = System.Drawing.Color.White;
            this.aGauge_EncderPosition.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.aGauge_EncderPosition.BaseArcRadius = 80;
            this.aGauge_EncderPosition.BaseArcStart = -90;
            this.aGauge_EncderPosition.BaseArcSweep = 360;
            this.aGauge_EncderPosition.BaseArcWidth = 1;
            this.aGauge_EncderPosition.Cap_Idx = ((byte)(1));
            this.aGauge_EncderPosition.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.aGauge_EncderPosition.CapPosition = new System.Drawing.Point(10, 10);
            this.aGauge_EncderPosition.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.aGauge_EncderPosition.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.aGauge_EncderPosition.CapText = "";
            this.aGauge_EncderPosition.Center = new System.Drawing.Point(102, 96);
            this.aGauge_EncderPosition.Location = new System.Drawing.Point(2, 20);
            this.aGauge_EncderPosition.MaxValue = 359F;
            this.aGauge_EncderPosition.MinValue = 0F;
            this.aGauge_EncderPosition.Name = "aGauge_EncderPosition";
            this.aGauge_EncderPosition.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
            this.aGauge_EncderPosition.NeedleColor2 = System.Drawing.Color.Maroon;
            this.aGauge_EncderPosition.NeedleRadius = 80;
            this.aGauge_EncderPosition.NeedleType = 0;
            this.aGauge_EncderPosition.NeedleWidth = 2;
            this.aGauge_EncderPosition.Range_Idx = ((byte)(0));
            this.aGauge_EncderPosition.RangeColor = System.Drawing.Color.LightGreen;
            this.aGauge_EncderPosition.RangeEnabled = true;
            this.aGauge_EncderPosition.RangeEndValue = 300F;
            this.aGauge_EncderPosition.RangeInnerRadius = 70;
            this.aGauge_EncderPosition.RangeOuterRadius = 75;
            this.aGauge_EncderPosition.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.aGauge_EncderPosition.RangesEnabled = new bool[] {
        true,
        false,
        false,
        false,
        false};
            this.aGauge_EncderPosition.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.aGauge_EncderPosition.RangesInnerRadius = new int[] {
        70,
        1,
        70,
        70,
        70};
            this.aGauge_EncderPosition.RangesOuterRadius = new int[] {
        75,
        75,
        80,
        80,
        80};
            this.aGauge_EncderPosition.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.aGauge_EncderPosition.RangeStartValue = -100F;
            this.aGauge_EncderPosition.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleLinesInterInnerRadius = 76;
            this.aGauge_EncderPosition.ScaleLinesInterOuterRadius = 80;
            this.aGauge_EncderPosition.ScaleLinesInterWidth = 1;
            this.aGauge_EncderPosition.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleLinesMajorInnerRadius = 70;
            this.aGauge_EncderPosition.ScaleLinesMajorOuterRadius = 80;
            this.aGauge_EncderPosition.ScaleLinesMajorStepValue = 45F;
            this.aGauge_EncderPosition.ScaleLinesMajorWidth = 2;
            this.aGauge_EncderPosition.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.aGauge_EncderPosition.ScaleLinesMinorInnerRadius = 76;
            this.aGauge_EncderPosition.ScaleLinesMinorNumOf = 9;
            this.aGauge_EncderPosition.ScaleLinesMinorOuterRadius = 80;
            this.aGauge_EncderPosition.ScaleLinesMinorWidth = 1;
            this.aGauge_EncderPosition.ScaleNumbersColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleNumbersFormat = null;
            this.aGauge_EncderPosition.ScaleNumbersRadius = 90;
            this.aGauge_EncderPosition.ScaleNumbersRotation = 0;
            this.aGauge_EncderPosition.ScaleNumbersStartScaleLine = 0;
            this.aGauge_EncderPosition.ScaleNumbersStepScaleLines = 1;
            this.aGauge_EncderPosition.Size = new System.Drawing.Size(205, 200);
            this.aGauge_EncderPosition.TabIndex = 3;
            this.aGauge_EncderPosition.Text = "aGauge";
            this.aGauge_EncderPosition.Value = 0F;
            // 
            // Button_SetZeroPosition
            // 
            this.Button_SetZeroPosition.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.Button_SetZeroPosition.Location = new System.Drawing.Point(8, 90);
            this.Button_SetZeroPosition.Name = "Button_SetZeroPosition";
            this.Button_SetZeroPosition.Size = new System.Drawing.Size(140, 25);
            this.Button_SetZeroPosition.TabIndex = 0;
            this.Button_SetZeroPosition.Text = "设置当前位置为原点";
            this.Button_SetZeroPosition.UseVisualStyleBackColor = true;
            this.Button_SetZeroPosition.Click += new System.EventHandler(this.Button_SetZeroPosition_Click);
            // 
            // button_CalEncoder
            // 
            this.button_CalEncoder.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.button_CalEncoder.Location = new System.Drawing.Point(8, 60);
            this.button_CalEncoder.Name = "button_CalEncoder";
            this.button_CalEncoder.Size = new System.Drawing.Size(140, 25);
            this.button_CalEncoder.TabIndex = 2;
            this.button_CalEncoder.Text = "电机编码器角度校准";
            this.button_CalEncoder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_CalEncoder.UseVisualStyleBackColor = true;
            this.button_CalEncoder.Click += new System.EventHandler(this.button_CalEncoder_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.button_WriteSysParm);
            this.groupBox4.Controls.Add(this.button_GetSysParm);
            this.groupBox4.Controls.Add(this.button_SaveSysParm);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox4.Location = new System.Drawing.Point(181, 329);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(545, 353);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "参数配置";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.numericUpDown_volt_limit);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.numericUpDown_current_limit);
            this.groupBox9.Controls.Add(this.numericUpDown_SetAddr);
            this.groupBox9.Controls.Add(this.comboBox_can_baurate);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.comboBox_rs485_Baurate);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.Location = new System.Drawing.Point(8, 185);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(530, 120);
            this.groupBox9.TabIndex = 53;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "其它参数--（参数保存到电机，需对电机重新上电方可生效)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(316, 60);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(19, 20);
            this.label41.TabIndex = 264;
            this.label41.Text = "V";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(135, 58);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 20);
            this.label31.TabIndex = 263;
            this.label31.Text = "A";
            // 
            // numericUpDown_volt_limit
            // 
            this.numericUpDown_volt_limit.DecimalPlaces = 1;
            this.numericUpDown_volt_limit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_volt_limit.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDown_volt_limit.Location = new System.Drawing.Point(256, 58);
            this.numericUpDown_volt_limit.Maximum = new decimal(new int[] {
            49,
            0,
            0,
            0});
            this.numericUpDown_volt_limit.Name = "numericUpDown_volt_limit";
            this.numericUpDown_volt_limit.Size = new System.Drawing.Size(54, 23);
            this.numericUpDown_volt_limit.TabIndex = 80;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(161, 59);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 20);
            this.label45.TabIndex = 81;
            this.label45.Text = "最大电压值:";
            // 
            // numericUpDown_current_limit
            // 
            this.numericUpDown_current_limit.DecimalPlaces = 2;
            this.numericUpDown_current_limit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_current_limit.Increment = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.numericUpDown_current_limit.Location = new System.Drawing.Point(82, 58);
            this.numericUpDown_current_limit.Maximum = new decimal(new int[] {
            765,
            0,
            0,
            131072});
            this.numericUpDown_current_limit.Name = "numericUpDown_current_limit";
            this.numericUpDown_current_limit.Size = new System.Drawing.Size(52, 23);
            this.numericUpDown_current_limit.TabIndex = 60;
            // 
            // numericUpDown_SetAddr
            // 
            this.numericUpDown_SetAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_SetAddr.Location = new System.Drawing.Point(82, 27);
            this.numericUpDown_SetAddr.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDown_SetAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SetAddr.Name = "numericUpDown_SetAddr";
            this.numericUpDown_SetAddr.Size = new System.Drawing.Size(67, 23);
            this.numericUpDown_SetAddr.TabIndex = 51;
            this.numericUpDown_SetAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBox_can_baurate
            // 
            this.comboBox_can_baurate.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_can_baurate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_can_baurate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_can_baurate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_can_baurate.FormattingEnabled = true;
            this.comboBox_can_baurate.Items.AddRange(new object[] {
            "1MHz",
            "500KHz",
            "250KHz",
            "125KHz",
            "100KHz"});
            this.comboBox_can_baurate.Location = new System.Drawing.Point(437, 25);
            this.comboBox_can_baurate.Name = "comboBox_can_baurate";
            this.comboBox_can_baurate.Size = new System.Drawing.Size(80, 25);
            this.comboBox_can_baurate.TabIndex = 79;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(166, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 20);
            this.label34.TabIndex = 74;
            this.label34.Text = "485波特率:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(4, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 20);
            this.label33.TabIndex = 73;
            this.label33.Text = "设备地址:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(4, 59);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 20);
            this.label32.TabIndex = 72;
            this.label32.Text = "电流阈值:";
            // 
            // comboBox_rs485_Baurate
            // 
            this.comboBox_rs485_Baurate.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_rs485_Baurate.DisplayMember = "3";
            this.comboBox_rs485_Baurate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rs485_Baurate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_rs485_Baurate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_rs485_Baurate.FormattingEnabled = true;
            this.comboBox_rs485_Baurate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.comboBox_rs485_Baurate.Location = new System.Drawing.Point(255, 24);
            this.comboBox_rs485_Baurate.Name = "comboBox_rs485_Baurate";
            this.comboBox_rs485_Baurate.Size = new System.Drawing.Size(80, 25);
            this.comboBox_rs485_Baurate.TabIndex = 78;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(347, 26);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(91, 20);
            this.label35.TabIndex = 75;
            this.label35.Text = "CAN波特率:";
            // 
            // button_ToHome
            // 
            this.button_ToHome.Location = new System.Drawing.Point(8, 320);
            this.button_ToHome.Name = "button_ToHome";
            this.button_ToHome.Size = new System.Drawing.Size(100, 25);
            this.button_ToHome.TabIndex = 58;
            this.button_ToHome.Text = "电机回原点";
            this.button_ToHome.UseVisualStyleBackColor = true;
            this.button_ToHome.Click += new System.EventHandler(this.button_ToHome_Click);
            // 
            // button_ShortestToHome
            // 
            this.button_ShortestToHome.Location = new System.Drawing.Point(118, 320);
            this.button_ShortestToHome.Name = "button_ShortestToHome";
            this.button_ShortestToHome.Size = new System.Drawing.Size(108, 25);
            this.button_ShortestToHome.TabIndex = 57;
            this.button_ShortestToHome.Text = "最短距离回原点";
            this.button_ShortestToHome.UseVisualStyleBackColor = true;
            this.button_ShortestToHome.Click += new System.EventHandler(this.button_ShortestToHome_Click);
            // 
            // button_ResetPara
            // 
            this.button_ResetPara.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.button_ResetPara.Location = new System.Drawing.Point(8, 30);
            this.button_ResetPara.Name = "button_ResetPara";
            this.button_ResetPara.Size = new System.Drawing.Size(140, 25);
            this.button_ResetPara.TabIndex = 52;
            this.button_ResetPara.Text = "系统参数恢复默认值";
            this.button_ResetPara.UseVisualStyleBackColor = true;
            this.button_ResetPara.Click += new System.EventHandler(this.button_ResetPara_Click);
            // 
            // button_CloseMotor
            // 
            this.button_CloseMotor.Location = new System.Drawing.Point(237, 320);
            this.button_CloseMotor.Name = "button_CloseMotor";
            this.button_CloseMotor.Size = new System.Drawing.Size(98, 25);
            this.button_CloseMotor.TabIndex = 56;
            this.button_CloseMotor.Text = "关闭电机OFF";
            this.button_CloseMotor.UseVisualStyleBackColor = true;
            this.button_CloseMotor.Click += new System.EventHandler(this.button_CloseMotor_Click);
            // 
            // Timer_GetRealTimeData
            // 
            this.Timer_GetRealTimeData.Tick += new System.EventHandler(this.Timer_GetRealTimeData_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.button_ShortestToHome);
            this.groupBox3.Controls.Add(this.button_ToHome);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.button_CloseMotor);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox3.Location = new System.Drawing.Point(732, 328);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(343, 353);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电机运行测试";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.numericUpDown_TargetVelocity);
            this.groupBox6.Controls.Add(this.button_SendTargetVelocity);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Location = new System.Drawing.Point(8, 100);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(327, 65);
            this.groupBox6.TabIndex = 56;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "速度闭环控制模式";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(172, 28);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 20);
            this.label30.TabIndex = 79;
            this.label30.Text = "0.1RPM";
            // 
            // numericUpDown_TargetVelocity
            // 
            this.numericUpDown_TargetVelocity.Location = new System.Drawing.Point(76, 25);
            this.numericUpDown_TargetVelocity.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_TargetVelocity.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numericUpDown_TargetVelocity.Name = "numericUpDown_TargetVelocity";
            this.numericUpDown_TargetVelocity.Size = new System.Drawing.Size(95, 25);
            this.numericUpDown_TargetVelocity.TabIndex = 72;
            // 
            // button_SendTargetVelocity
            // 
            this.button_SendTargetVelocity.Location = new System.Drawing.Point(237, 25);
            this.button_SendTargetVelocity.Name = "button_SendTargetVelocity";
            this.button_SendTargetVelocity.Size = new System.Drawing.Size(81, 29);
            this.button_SendTargetVelocity.TabIndex = 58;
            this.button_SendTargetVelocity.Text = "发送命令";
            this.button_SendTargetVelocity.UseVisualStyleBackColor = true;
            this.button_SendTargetVelocity.Click += new System.EventHandler(this.button_SendTargetVelocity_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.TabIndex = 71;
            this.label8.Text = "目标速度:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.numericUpDown_RelativePosition);
            this.groupBox7.Controls.Add(this.button_SendRelativePosition);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Location = new System.Drawing.Point(8, 240);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(327, 65);
            this.groupBox7.TabIndex = 56;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "相对位置闭环控制模式";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(175, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 20);
            this.label29.TabIndex = 78;
            this.label29.Text = "Counts";
            // 
            // numericUpDown_RelativePosition
            // 
            this.numericUpDown_RelativePosition.Location = new System.Drawing.Point(76, 25);
            this.numericUpDown_RelativePosition.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_RelativePosition.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numericUpDown_RelativePosition.Name = "numericUpDown_RelativePosition";
            this.numericUpDown_RelativePosition.Size = new System.Drawing.Size(95, 25);
            this.numericUpDown_RelativePosition.TabIndex = 78;
            // 
            // button_SendRelativePosition
            // 
            this.button_SendRelativePosition.Location = new System.Drawing.Point(237, 25);
            this.button_SendRelativePosition.Name = "button_SendRelativePosition";
            this.button_SendRelativePosition.Size = new System.Drawing.Size(82, 29);
            this.button_SendRelativePosition.TabIndex = 60;
            this.button_SendRelativePosition.Text = "发送命令";
            this.button_SendRelativePosition.UseVisualStyleBackColor = true;
            this.button_SendRelativePosition.Click += new System.EventHandler(this.button_SendRelativePosition_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(4, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 20);
            this.label16.TabIndex = 77;
            this.label16.Text = "相对位置:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.numericUpDown_TargetAbsolutePosition);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.button_SendTargetAbsolutePosition);
            this.groupBox5.Location = new System.Drawing.Point(8, 170);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(327, 65);
            this.groupBox5.TabIndex = 72;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "绝对值位置闭环控制模式";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(175, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 20);
            this.label28.TabIndex = 77;
            this.label28.Text = "Counts";
            // 
            // numericUpDown_TargetAbsolutePosition
            // 
            this.numericUpDown_TargetAbsolutePosition.Location = new System.Drawing.Point(76, 25);
            this.numericUpDown_TargetAbsolutePosition.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
            this.numericUpDown_TargetAbsolutePosition.Minimum = new decimal(new int[] {
            50000000,
            0,
            0,
            -2147483648});
            this.numericUpDown_TargetAbsolutePosition.Name = "numericUpDown_TargetAbsolutePosition";
            this.numericUpDown_TargetAbsolutePosition.Size = new System.Drawing.Size(95, 25);
            this.numericUpDown_TargetAbsolutePosition.TabIndex = 76;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(4, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 20);
            this.label14.TabIndex = 75;
            this.label14.Text = "目标位置:";
            // 
            // button_SendTargetAbsolutePosition
            // 
            this.button_SendTargetAbsolutePosition.Location = new System.Drawing.Point(237, 25);
            this.button_SendTargetAbsolutePosition.Name = "button_SendTargetAbsolutePosition";
            this.button_SendTargetAbsolutePosition.Size = new System.Drawing.Size(82, 29);
            this.button_SendTargetAbsolutePosition.TabIndex = 59;
            this.button_SendTargetAbsolutePosition.Text = "发送命令";
            this.button_SendTargetAbsolutePosition.UseVisualStyleBackColor = true;
            this.button_SendTargetAbsolutePosition.Click += new System.EventHandler(this.button_SendTargetAbsolutePosition_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_SendOpenLoop);
            this.groupBox1.Controls.Add(this.numericUpDown_OpenLoopPower);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(8, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 65);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "开环控制模式";
            // 
            // button_SendOpenLoop
            // 
            this.button_SendOpenLoop.Location = new System.Drawing.Point(237, 25);
            this.button_SendOpenLoop.Name = "button_SendOpenLoop";
            this.button_SendOpenLoop.Size = new System.Drawing.Size(82, 29);
            this.button_SendOpenLoop.TabIndex = 57;
            this.button_SendOpenLoop.Text = "发送命令";
            this.button_SendOpenLoop.UseVisualStyleBackColor = true;
            this.button_SendOpenLoop.Click += new System.EventHandler(this.button_SendOpenLoop_Click);
            // 
            // numericUpDown_OpenLoopPower
            // 
            this.numericUpDown_OpenLoopPower.Location = new System.Drawing.Point(76, 25);
            this.numericUpDown_OpenLoopPower.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDown_OpenLoopPower.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numericUpDown_OpenLoopPower.Name = "numericUpDown_OpenLoopPower";
            this.numericUpDown_OpenLoopPower.Size = new System.Drawing.Size(95, 25);
            this.numericUpDown_OpenLoopPower.TabIndex = 70;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 20);
            this.label3.TabIndex = 69;
            this.label3.Text = "Power值:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(27, 258);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 20);
            this.label10.TabIndex = 40;
            this.label10.Text = " ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(930, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 43);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label24.Location = new System.Drawing.Point(779, 43);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 20);
            this.label24.TabIndex = 49;
            this.label24.Text = "产品UID:";
            // 
            // label_uid
            // 
            this.label_uid.AutoSize = true;
            this.label_uid.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_uid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_uid.Location = new System.Drawing.Point(845, 43);
            this.label_uid.Name = "label_uid";
            this.label_uid.Size = new System.Drawing.Size(41, 20);
            this.label_uid.TabIndex = 50;
            this.label_uid.Text = "xxxx";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button_CalEncoder);
            this.groupBox8.Controls.Add(this.Button_SetZeroPosition);
            this.groupBox8.Controls.Add(this.button_ResetPara);
            this.groupBox8.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox8.Location = new System.Drawing.Point(11, 328);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(163, 354);
            this.groupBox8.TabIndex = 76;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "电机命令";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label39.Location = new System.Drawing.Point(540, 44);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 20);
            this.label39.TabIndex = 77;
            this.label39.Text = "协议版本:";
            // 
            // label_VerProtocol
            // 
            this.label_VerProtocol.AutoSize = true;
            this.label_VerProtocol.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label_VerProtocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_VerProtocol.Location = new System.Drawing.Point(610, 43);
            this.label_VerProtocol.Name = "label_VerProtocol";
            this.label_VerProtocol.Size = new System.Drawing.Size(41, 20);
            this.label_VerProtocol.TabIndex = 78;
            this.label_VerProtocol.Text = "xxxx";
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1084, 694);
            this.Controls.Add(this.label_VerProtocol);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label_uid);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox_EncoderInfo);
            this.Controls.Add(this.label_MotorTye);
            this.Controls.Add(this.groupBox_Con485Addr);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_VerSoftware);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label_VerHardware);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1100, 733);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1100, 733);
            this.Name = "Form_Main";
            this.Text = "海泰机电MotorTool V2.3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.groupBox_Con485Addr.ResumeLayout(false);
            this.groupBox_Con485Addr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectAddr)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PowerPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lqf_vel_tc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_v_ki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_v_kp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_p_kp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_p_output_limit)).EndInit();
            this.groupBox_EncoderInfo.ResumeLayout(false);
            this.groupBox_EncoderInfo.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_AbsolutePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Velocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_volt_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_current_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SetAddr)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetVelocity)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RelativePosition)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetAbsolutePosition)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OpenLoopPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Button Button_OperateSerial;
        private System.Windows.Forms.ComboBox ComboBox_COM;

        private System.Windows.Forms.GroupBox groupBox_Con485Addr;
        private System.Windows.Forms.GroupBox groupBox_EncoderInfo;
        private System.Windows.Forms.Label label13;
        private AGaugeApp.AGauge aGauge_EncderPosition;
        private System.Windows.Forms.Label label_EncoderPosition_DEC;
        private System.Windows.Forms.Label label_McVelocity_DEC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_VerHardware;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_VerSoftware;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_MotorTye;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Button_SetZeroPosition;
        private System.Windows.Forms.Button button_CalEncoder;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_CurCurrent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_CurVolt;
        private System.Windows.Forms.Label label_CurTemperature;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConnectAddr;
        private System.Windows.Forms.NumericUpDown numericUpDown_SetAddr;
        private System.Windows.Forms.Button button_ResetPara;
        private System.Windows.Forms.Timer Timer_GetRealTimeData;
        private System.Windows.Forms.Label label_TotalPosition_DEC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_p_output_limit;
        private System.Windows.Forms.Button button_GetSysParm;
        private System.Windows.Forms.Button button_SaveSysParm;
        private System.Windows.Forms.Button button_WriteSysParm;
        public System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_ResetFault;
        private System.Windows.Forms.Label label_TemperFault;
        private System.Windows.Forms.Label label_CurFault;
        private System.Windows.Forms.Label label_VoltFault;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Velocity;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Position;
        private ushort[] d_absolutePosition = new ushort[100];
        private int[] d_position = new int[100];
        private int[] d_velocity = new int[100];
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_CloseMotor;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown_OpenLoopPower;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_SendOpenLoop;
        private System.Windows.Forms.Button button_SendTargetVelocity;
        private System.Windows.Forms.Button button_SendRelativePosition;
        private System.Windows.Forms.Button button_SendTargetAbsolutePosition;
        private System.Windows.Forms.NumericUpDown numericUpDown_TargetVelocity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown_RelativePosition;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown_TargetAbsolutePosition;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_ShortestToHome;
        private System.Windows.Forms.Button button_ToHome;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label_TotalPositionCounts;
        private System.Windows.Forms.Label label_EncoderPositionCounts;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown_current_limit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_uid;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_AbsolutePosition;
        private System.Windows.Forms.CheckBox checkBox_Current_Fault;
        private System.Windows.Forms.CheckBox checkBox_VoltFault;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBox_TemperatureFault;
        private System.Windows.Forms.ComboBox comboBox_can_baurate;
        private System.Windows.Forms.ComboBox comboBox_rs485_Baurate;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown_volt_limit;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown_v_ki;
        private System.Windows.Forms.NumericUpDown numericUpDown_v_kp;
        private System.Windows.Forms.NumericUpDown numericUpDown_p_kp;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_SelectBauRate;
        private System.Windows.Forms.NumericUpDown numericUpDown_lqf_vel_tc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDown_PowerPercentage;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label_VerProtocol;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label_RunMode;
        private System.Windows.Forms.Label label27;
    }
}
