/*
 * Runs a desktop tool that drives a motor controller over a serial port. The user picks a port, a
 * baud rate and a device address. On connect, the form requests version info and then the stored
 * system parameters. CommProtocol builds every outgoing frame and is handed four callbacks through
 * which it can pass decoded replies back to the form. Incoming bytes are assembled into frames on
 * the port's receive thread and handed to CommProtocol.DataHandler. Once version info has arrived,
 * a timer polls live data on each tick and redraws three charts from 100-sample history arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;


namespace ZE1xx_Encoder_Tool
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// 构造函数：初始化窗口各个组件
        /// </summary>
        public Form_Main()
        {
            // Must run first, since every later line uses controls and the serial port created
            // here.
            InitializeComponent();
            GetComInfo();
            // Index 0 is 115200 in the designer's list, the same rate the serial port is preset
            // to.
            comboBox_SelectBauRate.SelectedIndex = 0;
            // Draws the three charts from the history arrays while they still hold their initial
            // zeros, so the plots show 100 flat points before any data arrives.
            Refresh_Curve();
            // These four delegates are how CommProtocol reaches the form. They are set here,
            // before any port can be opened, so a reply never finds them unset.
            CommProtocol.MyShowMotroVerInfo = ShowMotorVerInfo;
            CommProtocol.MyShowRealTimeMsg = ShowRealTimeInfo;
            CommProtocol.MyShowSysPara = ShowSysParaInfo;
            CommProtocol.MyGetSysPara = GetSysParaInfo;
        }



        /// <summary>
        /// 当主窗口关闭时弹出确认消息框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an explicit Yes lets the window close; any other answer sets Cancel and keeps
            // the form open.
            if (DialogResult.Yes == MessageBox.Show("确定需要关闭当前软件吗?", "Exit Instruction",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
				// An open port is closed before the form goes away. A failure to close is only
				// reported, and the form still closes.
				if (serialPort.IsOpen)
                {
                    try
                    {
                        serialPort.Close();
                    }
                    catch (System.Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }


                }
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
        #region (3)接收与发送

        /// <summary>
        /// Rebuilds the port list on every click, so adapters plugged in after start-up appear
        /// without restarting.
        /// </summary>
        private void ComboBox_COM_Click(object sender, EventArgs e)
        {
            GetComInfo();
        }
        /// <summary>
        /// 获得COM端口信息
        /// </summary>
        private void GetComInfo()
        {
            string[] tempCOMArray = SerialPort.GetPortNames();    //获取可用的串口
            // GetPortNames gives no fixed order, so sorting keeps the list stable between
            // refreshes.
            Array.Sort(tempCOMArray);
            ComboBox_COM.Items.Clear();
            ComboBox_COM.Items.AddRange(tempCOMArray);
            // With no ports found the list stays empty and nothing is selected. Connecting then
            // stops at the empty-text check.
            if (ComboBox_COM.Items.Count != 0)
            {
                ComboBox_COM.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 使能串口相关部件
        /// </summary>
        /// <param name="flag"></param>
        public void Enable_SerialPort_RelatedWidget(bool flag)
        {
            // true is passed after a successful open and false after a close or unplug. The button
            // text set here also serves as connection state for WndProc.
            if (flag)
            {
                Button_OperateSerial.Text = "Disconnect";
                Button_OperateSerial.ForeColor = Color.Red;
                ComboBox_COM.Enabled = false;
                numericUpDown_ConnectAddr.Enabled = false;
                comboBox_SelectBauRate.Enabled = false;
                // The address field in the parameter group starts from the address actually
                // connected to, until a parameter reply overwrites it.
                numericUpDown_SetAddr.Value = numericUpDown_ConnectAddr.Value;
            }
            else
            {
                // Polling stops first, so no tick tries to send on a closed port. It restarts only
                // when ShowMotorVerInfo runs again after a reconnect.
                Timer_GetRealTimeData.Enabled = false;
                Button_OperateSerial.Text = "Connect";
                Button_OperateSerial.ForeColor = Color.Black;
                ComboBox_COM.Enabled = true;
                numericUpDown_ConnectAddr.Enabled = true;
                comboBox_SelectBauRate.Enabled = true;
                // Resets the device info labels to the designer's placeholder, so stale values
                // from the previous device are not shown.
                label_MotorTye.Text = ("xxxx");
                label_VerHardware.Text = ("xxxx");
                label_VerSoftware.Text = ("xxxx");
                label_VerProtocol.Text = ("xxxx");
                label_uid.Text = ("xxxx");
            }
        }

        /// <summary>
        /// 处理USB串口设备拔出的消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Any exception in this check is swallowed, so window message handling always reaches
            // base.WndProc below.
            try
            {
                if (m.Msg == 0x219)
                {
                    if (m.WParam.ToInt32() == 0x8004)
                    {
                        if (ComboBox_COM.Text != null)
                        {
                            // The unplug check runs only while the button reads Disconnect,
                            // meaning this form believes it holds an open connection.
                            if (Button_OperateSerial.Text == "Disconnect")
                            {
                                string[] ports = SerialPort.GetPortNames();
                                bool flage = true;
                                // flage stays true only if no current port name matches the open
                                // port. For example, with COM3 open and only COM1 listed, the port
                                // is treated as gone.
                                foreach (string port in ports)
                                {
                                    if (port == serialPort.PortName)
                                    {
                                        flage = false;
                                    }
                                }
                                if (flage)
                                {
                                    if (serialPort.IsOpen)
                                    {
                                        serialPort.Close();
                                    }
                                    MessageBox.Show("USB Serial Port Unplugged", "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enable_SerialPort_RelatedWidget(false);
                                    // The stale list is cleared; clicking the combo box refills it
                                    // through GetComInfo.
                                    ComboBox_COM.Items.Clear();
                                }
                            }

                        }


                    }

                }
            }
            catch
            {
            }
            // Always forwarded, so the form's default handling of every message, including this
            // one, still runs.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 打开和关闭串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_OperateSerial_Click(object sender, EventArgs e)
        {
            try
            {
                if (!serialPort.IsOpen)
                {
                    if (ComboBox_COM.Text == "")
                    {
                        MessageBox.Show("Please select the correct COM", "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        serialPort.PortName = ComboBox_COM.Text;
                        // The text comes from a drop-down list of numeric strings, so the
                        // conversion gets a value such as "57600".
                        serialPort.BaudRate = Convert.ToInt32(comboBox_SelectBauRate.Text);
                        try
                        {
                            // An open failure, such as a port in use, is shown here. The IsOpen
                            // check below then skips the connect steps.
                            serialPort.Open();
                        }
                        catch (Exception eth)
                        {
                            MessageBox.Show(eth.Message, "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        if (serialPort.IsOpen)
                        {
                            Enable_SerialPort_RelatedWidget(true);
                            // The version request goes first; its reply is what enables live
                            // polling in ShowMotorVerInfo.
                            UartSendBuf(CommProtocol.ReadVersionInfo(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
                            // Spaces the two requests 100 ms apart on the UI thread, so they are
                            // not sent back to back on the line.
                            Thread.Sleep(100);
                            UartSendBuf(CommProtocol.GetSysParm(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
                        }
                    }                 
                }
                else
                {
                    try
                    {
                        // A failed close is ignored. The widgets are reset only if the port really
                        // reports closed.
                        serialPort.Close();
                    }
                    catch
                    {
                    }
                    if (!serialPort.IsOpen)
                    {
                        Enable_SerialPort_RelatedWidget(false);
                    }
                }
            }
            catch (TimeoutException)
            {
                // A TimeoutException raised anywhere in this handler is reported as device not
                // found; any other error shows its full text.
                MessageBox.Show("没找到设备");
            }
            catch (Exception eth)
            {
                MessageBox.Show(eth.ToString());
            }

        }

        /// <summary>
        /// 通过串口发送数组数据
        /// </summary>
        /// <param name="bufer"></param>
        private void UartSendBuf(byte[] bufer)
        {
            // A null frame or a closed port means nothing is sent. Write errors are swallowed, so
            // a failed send gives no message.
            if (bufer != null)
            {
                if (serialPort.IsOpen)
                {
                    try
                    {
                        serialPort.Write(bufer, 0, bufer.Length);
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion

        #region 上级回调函数
        private void ShowMotorVerInfo(string[] arg)
        {
            // BeginInvoke is used because this runs on the serial receive thread, which a port close
            // on the UI thread waits for. arg must hold at least 8 entries, since index 7 is read.
            // A value of "0" in arg[4] or arg[5] disables the address or CAN baud field. Polling
            // of live data starts only once version info has arrived.
            BeginInvoke(new Action(() =>
            {
                label_MotorTye.Text = arg[0];
                label_VerHardware.Text = arg[1];
                label_VerSoftware.Text = arg[2];
                label_uid.Text = arg[3];
                if (arg[4] == "0")
                {
                    numericUpDown_SetAddr.Enabled = false;
                }
                else
                {
                    numericUpDown_SetAddr.Enabled = true;
                }

                if (arg[5] == "0")
                {
                    comboBox_can_baurate.Enabled = false;
                }
                else
                {
                    comboBox_can_baurate.Enabled = true;
                }
                label_VerProtocol.Text = arg[7];

                Timer_GetRealTimeData.Enabled = true;
            }));

        }


        private void ShowRealTimeInfo(int[] arg)
        {
            BeginInvoke(new Action(() =>
            {
                // 16384 counts make one turn. For example, a raw 4096 gives 4096 / 16384 * 360 =
                // 90.000°. The ushort cast keeps only the low 16 bits.
                double tempencoder_Position = (ushort)arg[0] / 16384.0 * 360;
                aGauge_EncderPosition.Value = (float)tempencoder_Position;
                label_EncoderPositionCounts.Text = ((ushort)arg[0]).ToString("d") + " (0x" + ((ushort)arg[0]).ToString("X") + ")";
                label_EncoderPosition_DEC.Text = tempencoder_Position.ToString("f3") + "°";
               
                // The new sample goes into the last slot, then the whole array shifts one place
                // left. The oldest value drops off index 0, and the newest ends up in both of the
                // last two slots.
                d_absolutePosition[d_absolutePosition.Length - 1] = (ushort)arg[0];
                Array.Copy(d_absolutePosition, 1, d_absolutePosition, 0, d_absolutePosition.Length - 1);

                // The multi-turn count is not wrapped. For example, 32768 gives 720.000°, and
                // negative counts give negative angles.
                double tempTotalEncoder_Position = arg[1] / 16384.0 * 360;
                label_TotalPosition_DEC.Text = tempTotalEncoder_Position.ToString("f3") + "°";
                label_TotalPositionCounts.Text = arg[1].ToString("d");
                d_position[d_position.Length - 1] = arg[1];
                Array.Copy(d_position, 1, d_position, 0, d_position.Length - 1);
                label_McVelocity_DEC.Text = arg[2].ToString() + "(0.1Rpm)";
                d_velocity[d_velocity.Length - 1] = arg[2];
                Array.Copy(d_velocity, 1, d_velocity, 0, d_velocity.Length - 1);
                // Each raw step is worth 0.2 V, 0.03 A or 0.4 ℃. For example, raw 120, 100 and 100
                // show 24.0V, 3.00A and 40.0℃.
                label_CurVolt.Text = (arg[3] * 0.2).ToString("f1") + "V";
                label_CurCurrent.Text = (arg[4] * 0.03).ToString("f2") + "A";
                label_CurTemperature.Text = (arg[5] * 0.4).ToString("f1") + "℃";
                // Bit 0 flags voltage, bit 1 current and bit 2 temperature. For example, 0x05
                // ticks the voltage and temperature boxes.
                checkBox_VoltFault.Checked = (arg[6] & 0x01) == 0x01;
                checkBox_Current_Fault.Checked = (arg[6] & 0x02) == 0x02;
                checkBox_TemperatureFault.Checked = (arg[6] & 0x04) == 0x04;
                // Only modes 0, 1, 3 and 5 have names. 2, 4 and any other value show the
                // placeholder text.
                switch (arg[7])
                {
                    case 0:
                        {
                            label_RunMode.Text = "关闭状态";
                            break;
                        }
                    case 1:
                        {
                            label_RunMode.Text = "开环模式";
                            break;
                        }
                    case 2:
                        {
                            label_RunMode.Text = "XXXXXX";
                            break;
                        }
                    case 3:
                        {
                            label_RunMode.Text = "速度模式";
                            break;
                        }
                    case 4:
                        {
                            label_RunMode.Text = "XXXXXX";
                            break;
                        }
                    case 5:
                        {
                            label_RunMode.Text = "位置模式";

                            break;
                        }
                    default:
                        {
                            label_RunMode.Text = "XXXXXX";
                            break;
                        }
                }
            }));

        }

        private void ShowSysParaInfo(UInt16[] arg, float[] Farg)
        {
            BeginInvoke(new Action(() =>
            {
                // The NumericUpDown Value setter throws when a value falls outside Minimum and
                // Maximum. The address must therefore be 1 to 32 and the power value 1 to 100, the
                // default Maximum.
                numericUpDown_SetAddr.Value = arg[0];
                // The same steps as the live readout. For example, a raw 100 shows 3.00 A, and a
                // raw 255 gives 7.65 A, the field's maximum.
                numericUpDown_current_limit.Value = Convert.ToDecimal(arg[1] * 0.03);
                numericUpDown_volt_limit.Value = Convert.ToDecimal(arg[2] * 0.2);
                // Both bytes are used directly as list positions. Five entries exist in each list,
                // so 0 to 4 are the usable values.
                comboBox_rs485_Baurate.SelectedIndex = arg[3];
                comboBox_can_baurate.SelectedIndex = arg[4];
                numericUpDown_p_kp.Value = Convert.ToDecimal(Farg[0]);
                numericUpDown_p_output_limit.Value = Convert.ToDecimal(Farg[1]);
                numericUpDown_v_kp.Value = Convert.ToDecimal(Farg[2]);
                numericUpDown_v_ki.Value = Convert.ToDecimal(Farg[3]);
                // The filter value is sent in hundredths. For example, a raw 25 shows 0.25, and
                // the field allows up to 1.00, which is a raw 100.
                numericUpDown_lqf_vel_tc.Value = Convert.ToDecimal(arg[5] * 0.01);
                numericUpDown_PowerPercentage.Value = arg[6];
            }));

        }

        /// <summary>
        /// Builds the parameter payload from the form's fields, in the order ShowSysParaInfo reads
        /// them back. Invoke blocks until the UI thread has filled the list, so the list returned
        /// is complete.
        /// </summary>
        private List<byte> GetSysParaInfo()
        {
            List<byte> tmpbuf = new List<byte>();
            Invoke(new Action(() =>
            {

                tmpbuf.Add(Convert.ToByte(numericUpDown_SetAddr.Value));
                // Dividing by the same steps used for display: 3.00 A / 0.03 = 100. Adding 0.5
                // before the byte cast rounds to the nearest count, so a rounding error such as
                // 99.999 still gives 100. The current maximum 7.65 A maps to 255.
                tmpbuf.Add((byte)(Convert.ToDouble(numericUpDown_current_limit.Value) / 0.03 + 0.5));
                tmpbuf.Add((byte)(Convert.ToDouble(numericUpDown_volt_limit.Value) / 0.2 + 0.5));
                // Packs both baud choices into one byte, RS-485 in the low four bits and CAN in
                // the high four. For example, indices 2 and 1 give 0x12. Each list needs a
                // selection, because Convert.ToByte throws on an index of -1.
                tmpbuf.Add( (byte)((Convert.ToByte(comboBox_rs485_Baurate.SelectedIndex)&0x0f)|(Convert.ToByte(comboBox_can_baurate.SelectedIndex)<<4)));
                byte[] buf;
                // Each gain is sent as a 4-byte float in BitConverter's machine byte order, which
                // is low byte first on little-endian machines.
                buf = BitConverter.GetBytes(Convert.ToSingle(numericUpDown_p_kp.Value));
                tmpbuf.Add(buf[0]);
                tmpbuf.Add(buf[1]);
                tmpbuf.Add(buf[2]);
                tmpbuf.Add(buf[3]);
                buf = BitConverter.GetBytes(Convert.ToSingle(numericUpDown_p_output_limit.Value));
                tmpbuf.Add(buf[0]);
                tmpbuf.Add(buf[1]);
                tmpbuf.Add(buf[2]);
                tmpbuf.Add(buf[3]);
                buf = BitConverter.GetBytes(Convert.ToSingle(numericUpDown_v_kp.Value));
                tmpbuf.Add(buf[0]);
                tmpbuf.Add(buf[1]);
                tmpbuf.Add(buf[2]);
                tmpbuf.Add(buf[3]);
                buf = BitConverter.GetBytes(Convert.ToSingle(numericUpDown_v_ki.Value));
                tmpbuf.Add(buf[0]);
                tmpbuf.Add(buf[1]);
                tmpbuf.Add(buf[2]);
                tmpbuf.Add(buf[3]);
                // A fixed zero float takes the next four bytes. It keeps the filter and power
                // bytes at their place after the 16 gain bytes.
                buf = BitConverter.GetBytes(Convert.ToSingle(0));
                tmpbuf.Add(buf[0]);
                tmpbuf.Add(buf[1]);
                tmpbuf.Add(buf[2]);
                tmpbuf.Add(buf[3]);
                // Sent in hundredths with rounding. For example, 0.25 becomes 25.5 before the
                // cast, so the byte sent is 25. The whole payload is 26 bytes.
                tmpbuf.Add((byte)(Convert.ToDouble(numericUpDown_lqf_vel_tc.Value) * 100 + 0.5));
                tmpbuf.Add(Convert.ToByte(numericUpDown_PowerPercentage.Value));
            }));
            return tmpbuf;

        }
        #endregion

        /// <summary>
        /// Runs on the serial port's worker thread, not the UI thread, which is why the display
        /// callbacks marshal with BeginInvoke.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The short sleep lets more of the reply arrive before reading.
                Thread.Sleep(2); //等待数据收集完成
                int datalen = serialPort.BytesToRead;  //获取数据的长度
                if (datalen > 0)
                {
                    byte[] data = new byte[datalen];
                    serialPort.Read(data, 0, datalen);
                    // A reply can arrive over more than one event, so the rest of the five header
                    // bytes and then of the frame that the length byte names is read here. When it
                    // does not come, ReadTimeout throws and the empty catch drops the piece.
                    while (datalen < 5 || datalen < data[4] + 7)
                    {
                        // For example, if 3 bytes arrive first, the array grows to 5 to complete
                        // the header. If byte 4 is then 10, it grows to 17 and reading continues
                        // until 17 bytes are in.
                        Array.Resize(ref data, datalen < 5 ? 5 : data[4] + 7);
                        datalen += serialPort.Read(data, datalen, data.Length - datalen);
                    }
                    // Byte 2 of a frame is taken as the device address, and frames from other
                    // addresses are dropped.
                    if (data[2] == Convert.ToByte(numericUpDown_ConnectAddr.Value))
                    {
                        // The full datalen is passed on. Any bytes beyond the first frame that
                        // came in the same read go along with it.
                        CommProtocol.DataHandler(data, datalen, Convert.ToByte(numericUpDown_ConnectAddr.Value));
                    }
                }
            }
            catch
            {

            }
        }

        private void button_ResetPara_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.ResetSysPara(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_CalEncoder_Click(object sender, EventArgs e)
        {
            // The command is sent only after the user confirms the warning shown in the dialog.
            if (DialogResult.Yes == MessageBox.Show("请确保电机处于空载！校准过程请勿干扰电机！\r\n" +
                "校准时长约40-90s，校准期间上位机数据不更新", "确定需要进行编码器校准吗？",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                UartSendBuf(CommProtocol.CalEncoder(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
            }
        }

        private void Button_SetZeroPosition_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.SetZeroPosition(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_GetSysParm_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.GetSysParm(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_WriteSysParm_Click(object sender, EventArgs e)
        {
            // Only the request frame is built from the address here. The parameter bytes come back
            // through the GetSysParaInfo callback.
            UartSendBuf(CommProtocol.WriteSysParm(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_SaveSysParm_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.SaveSaveParm(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void Timer_GetRealTimeData_Tick(object sender, EventArgs e)
        {
            // Each tick sends a new request and redraws the charts from the history arrays. A
            // reply comes back later on the receive thread, so each redraw shows samples from
            // earlier replies.
            if (serialPort.IsOpen)
            {
                UartSendBuf(CommProtocol.ReadSysRealTimeInfo(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
                Refresh_Curve();
            }
        }

        private void button_ResetFault_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.ResetFaultFlag(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }



        private void button_SendOpenLoop_Click(object sender, EventArgs e)
        {
            // The field is limited to -32768 to 32767, so the Int16 conversion fits.
            UartSendBuf(CommProtocol.OpenLoopCtrl(Convert.ToByte(numericUpDown_ConnectAddr.Value), Convert.ToInt16(numericUpDown_OpenLoopPower.Value)));
        }

        private void button_SendTargetVelocity_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.VelocityCtrl(Convert.ToByte(numericUpDown_ConnectAddr.Value), Convert.ToInt16(numericUpDown_TargetVelocity.Value)));
        }

        private void button_SendTargetAbsolutePosition_Click(object sender, EventArgs e)
        {
            // The absolute target takes a full Int32; the designer limits the field to ±50,000,000
            // counts.
            UartSendBuf(CommProtocol.AbsolutePositionCtrl(Convert.ToByte(numericUpDown_ConnectAddr.Value), Convert.ToInt32(numericUpDown_TargetAbsolutePosition.Value)));
        }

        private void button_SendRelativePosition_Click(object sender, EventArgs e)
        {
            // Unlike the absolute target, the relative move is sent as an Int16, matching the
            // field's -32768 to 32767 range.
            UartSendBuf(CommProtocol.RelativePositionCtrl(Convert.ToByte(numericUpDown_ConnectAddr.Value), Convert.ToInt16(numericUpDown_RelativePosition.Value)));
        }
        private void button_CloseMotor_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.CloseMotor(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_ToHome_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.HomePosition(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        private void button_ShortestToHome_Click(object sender, EventArgs e)
        {
            UartSendBuf(CommProtocol.ShortestHomePosition(Convert.ToByte(numericUpDown_ConnectAddr.Value)));
        }

        /// <summary>
        /// Rebuilds each series from scratch on every call. All 100 points are re-added in array
        /// order, so the oldest sample is plotted first and the newest last.
        /// </summary>
        private void Refresh_Curve()
        {
            chart_AbsolutePosition.Series["AbsolutePosition"].Points.Clear();
            for (int i = 0; i < d_absolutePosition.Length; i++)
            {
                chart_AbsolutePosition.Series["AbsolutePosition"].Points.AddY(d_absolutePosition[i]);
            }
            chart_Position.Series["Position"].Points.Clear();
            for (int i = 0; i < d_position.Length; i++)
            {
                chart_Position.Series["Position"].Points.AddY(d_position[i]);
            }
            chart_Velocity.Series["Velocity"].Points.Clear();
            for (int i = 0; i < d_velocity.Length; i++)
            {
                chart_Velocity.Series["Velocity"].Points.AddY(d_velocity[i]);
            }
        }
    }
}
