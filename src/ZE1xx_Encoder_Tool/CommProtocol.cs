/*
 * Builds and parses the frames exchanged with a motor drive. Every frame is a header byte, a
 * packet number, a device address, a command code, a data length, the data bytes and a CRC16 over
 * everything before it, sent low byte first. The request builders return ready-to-send arrays
 * headed '>', either with no data through NoParaCmd or with encoded arguments or parameter bytes
 * pulled from MyGetSysPara. DataHandler checks a reply headed '<', then decodes version, real-time
 * or parameter data by command code and hands the values to the matching static delegate.
 */
using System;
using System.Collections.Generic;

namespace ZE1xx_Encoder_Tool
{
    class CommProtocol
    {
        /// <summary>
        /// DataHandler rejects any received array longer than this, so it caps the whole frame,
        /// header and CRC included, not only the data field.
        /// </summary>
        public static byte MAX_DATA_LEN = 50;
        public static byte RX_PROTOCOL_HEADER = (byte)'<';
        public static byte TX_PROTOCOL_HEADER = (byte)'>';

        /// <summary>
        /// Byte offsets of the frame fields; data starts at eBuf, offset 5, and the two CRC bytes
        /// follow the data.
        /// </summary>
        enum ProStruct : byte
        {
            eHead = 0,
            ePackNum,
            eAddr,
            eCmd,
            eDataLen,
            eBuf,
        }

        /// <summary>
        /// Command codes carried at offset 3; the unnumbered members after eCloseMotor count up
        /// from 80, so eHomePosition is 81 and eRelativePositionCtrl is 86.
        /// </summary>
        enum ProCmd : byte
        {
            eGetVersionInfo = 10,
            eGetSysRealTimeData = 11,
            eGetSysPara = 12,
            eWriteSysPara = 13,
            eSaveSysPara = 14,
            eResetSysPara = 15,

            eCalEncoder = 32,
            eSetZeroPosition = 33,

            eResetFaultFlag = 65,
            eCloseMotor = 80,
            eHomePosition,
            eShortestHomePosition,
            eOpenLoopCtrl,
            eVelocityCtrl,
            eAbsolutePositionCtrl,
            eRelativePositionCtrl,
        }

        /// <summary>
        /// Static hooks shared by all calls: DataHandler pushes decoded replies through the three
        /// display delegates and CloseLoopParm pulls outgoing parameter bytes from MyGetSysPara, so
        /// each must be assigned before the code that invokes it runs.
        /// </summary>
        public static ShowMotorVerMsgDelegate MyShowMotroVerInfo;
        public static ShowRealTimeMsgDelegate MyShowRealTimeMsg;
        public static ShowSysParaMsgDelegate MyShowSysPara;
        public static GetSysParaMsgDelegate MyGetSysPara;
        /// <summary>
        /// Returns false only when the array is null, shorter than the 7-byte empty frame, longer
        /// than MAX_DATA_LEN, not headed '&lt;' or fails the CRC; an unknown command or a data
        /// length that does not match still returns true without invoking any delegate.
        /// </summary>
        public static bool DataHandler(byte[] tmp_buf, int len, byte dev_addr)
        {
            if (tmp_buf == null || tmp_buf.Length < 7 || tmp_buf.Length > MAX_DATA_LEN || tmp_buf[(byte)ProStruct.eHead] != RX_PROTOCOL_HEADER)
            {
                return false;
            }

            // The CRC covers every byte but the last two, which hold it low byte first; stored
            // bytes 0x34 then 0x12 compare as 0x1234.
            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, tmp_buf.Length - 2);
            if (tmp_check_sum != ((tmp_buf[tmp_buf.Length - 2]) | (tmp_buf[tmp_buf.Length - 1] << 8)))
            {
                return false;
            }


            switch (tmp_buf[(byte)ProStruct.eCmd])
            {
                case (byte)ProCmd.eGetVersionInfo:
                    {
                        // Version replies carry exactly 20 data bytes, offsets 5 to 24.
                        if(tmp_buf[(byte)ProStruct.eDataLen] == 20)
                        {
   

                            // Motor type is a little-endian 16-bit number at bytes 5 and 6, shown
                            // in decimal.
                            string tmp_motor_type = Convert.ToString((tmp_buf[5]) | (tmp_buf[6] << 8));

                            // Byte 7 packs the hardware version as its top three bits and low five
                            // bits, so 0x43 gives "2.3-".
                            string tmp_hardware_ver = Convert.ToString(tmp_buf[7] >> 5) + '.' + Convert.ToString(tmp_buf[7] & 0x1f) + '-';

                            UInt16 tmp_angle_select = (UInt16)(tmp_buf[8] >> 5);
                            // The top three bits of byte 8 pick a letter; values 4 to 7 add none,
                            // leaving two dashes in a row.
                            switch(tmp_angle_select)
                            {
                                case 0:
                                    tmp_hardware_ver += 'R';
                                    break;
                                case 1:
                                    tmp_hardware_ver += 'Z';
                                    break;
                                case 2:
                                    tmp_hardware_ver += 'E';
                                    break;
                                case 3:
                                    tmp_hardware_ver += 'T';
                                    break;
                            }
                            // Bits 1 and 0 of byte 8 are appended, so byte 8 = 0x23 with byte 7 =
                            // 0x43 yields "2.3-Z-1-1".
                            tmp_hardware_ver += ('-' + Convert.ToString((tmp_buf[8] >> 1) & 0x01) + '-' + Convert.ToString(tmp_buf[8] & 0x01));

                            // The same three fields of byte 8 are also returned separately, as
                            // plain decimal strings.
                            string tmp_adc_sense_res = Convert.ToString(tmp_buf[8] >> 5);
                            string tmp_adc_res_sel   = Convert.ToString((tmp_buf[8] >> 1) & 0x01);
                            string tmp_adc_synthesize_sel = Convert.ToString(tmp_buf[8] & 0x01);

                            // Software version is another little-endian 16-bit number, bytes 9 and
                            // 10.
                            string tmp_software_ver = Convert.ToString((tmp_buf[9]) | (tmp_buf[10] << 8));

                            //序列号
                            System.Text.StringBuilder tmp_sn = new System.Text.StringBuilder();       //字符连接可以用字符串，也可以用这个玩意
                            // Twelve serial-number bytes at offsets 11 to 22 become 24 uppercase
                            // hex digits.
                            for (int i = 6;  i < 18; i++)
                            {
                                tmp_sn.Append(tmp_buf[(byte)ProStruct.eBuf + i].ToString("X2"));
                            }
                            

                            // Bytes 23 and 24 each hold a major version in the high nibble and a
                            // minor one in the low nibble, so 0x12 reads as 1.2.
                            string tmp_interface_version = "RS485-" +  Convert.ToString(tmp_buf[23] >> 4) + '.' + Convert.ToString(tmp_buf[23] & 0x0f) +
                                                            "  CAN-" + Convert.ToString(tmp_buf[24] >> 4) + '.' + Convert.ToString(tmp_buf[24] & 0x0f);

                            // The delegate receives the fields in this fixed order, with the three
                            // byte-8 fields in reverse of their decode order.
                            string[] arr = new string[] { tmp_motor_type, tmp_hardware_ver, tmp_software_ver, tmp_sn.ToString(), tmp_adc_synthesize_sel,tmp_adc_res_sel,tmp_adc_sense_res,tmp_interface_version};
                            MyShowMotroVerInfo.Invoke(arr);


                        }
                    
                    }
                    break;
                case (byte)ProCmd.eGetSysRealTimeData:
                    {
                        // Real-time replies must carry exactly 13 data bytes, offsets 5 to 17.
                        if (tmp_buf[(byte)ProStruct.eDataLen] == 13)                 
                        {
                            // Angle is unsigned, 0 to 65535, while the 32-bit absolute angle at
                            // bytes 7 to 10 is read in host byte order.
                            int tmp_angle       = (tmp_buf[5]) | (tmp_buf[6] << 8);
                            int tmp_abs_angle   = BitConverter.ToInt32(tmp_buf, 7);
                            // The short cast makes velocity signed: bytes 0x38, 0xFF give 0xFF38,
                            // that is -200.
                            short tmp_velocity  = (short)((tmp_buf[11]) | (tmp_buf[12] << 8));
                            byte tmp_volt       = tmp_buf[13];
                            byte tmp_current    = tmp_buf[14];
                            byte tmp_temperature = tmp_buf[15];
                            byte tmp_fault_flag = tmp_buf[16];
                            byte tmp_run_mode   = tmp_buf[17];

                            // All eight values are widened to int so one array carries them, in
                            // this order, to MyShowRealTimeMsg.
                            int[] arr = new int[8] { tmp_angle,tmp_abs_angle,tmp_velocity,tmp_volt,tmp_current,tmp_temperature,tmp_fault_flag, tmp_run_mode };
                            MyShowRealTimeMsg.Invoke(arr);
                        }
                        
                    }
                    break;
                // Read, write, save and factory-reset replies share one layout and one display
                // callback.
                case (byte)ProCmd.eGetSysPara:     //读取系统参数
                case (byte)ProCmd.eWriteSysPara:   //写系统参数
                case (byte)ProCmd.eSaveSysPara:    //保存系统参数
                case (byte)ProCmd.eResetSysPara:   //恢复出厂参数
                    {
                        // A 26-byte data field spans offsets 5 to 30, which covers byte 30, the
                        // last one read below.
                        if (tmp_buf[(byte)ProStruct.eDataLen] >= 26)               //数据长度至少为26
                        {
                            //增益因子
                            UInt16 tmp_addr            = tmp_buf[5];
                            UInt16 tmp_current_limit   = tmp_buf[6];
                            UInt16 tmp_volt_limit      = tmp_buf[7];
                            // Byte 8 packs two fields: 0x21 gives RS485 baud index 1 and CAN baud
                            // index 2.
                            UInt16 tmp_rs485_baud      = (UInt16)(tmp_buf[8] & 0x0f);
                            UInt16 tmp_can_baud        = (UInt16)(tmp_buf[8] >> 4);
                            // Three gains and the position output limit as 4-byte floats at bytes
                            // 9, 13, 17 and 21, in host byte order.
                            float tmp_angle_kp         = BitConverter.ToSingle(tmp_buf, 9);
                            float tmp_angle_output_limit = BitConverter.ToSingle(tmp_buf, 13);
                            float tmp_velocity_kp      = BitConverter.ToSingle(tmp_buf, 17);
                            float tmp_velocity_ki      = BitConverter.ToSingle(tmp_buf, 21);
                            // Bytes 25 to 28 are not read; filter and power come from bytes 29
                            // and 30.
                            UInt16 tmp_vel_filter      = tmp_buf[29];
                            // Filter and power are single bytes, widened to UInt16 so they fit the
                            // integer array.
                            UInt16 tmp_power_percentage = tmp_buf[30];

                            // Integer fields go in this order and the floats in a second array;
                            // MyShowSysPara receives both in one call.
                            UInt16[] arr = new UInt16[] { tmp_addr, tmp_current_limit, tmp_volt_limit,tmp_rs485_baud,
                                                              tmp_can_baud, tmp_vel_filter,  tmp_power_percentage};

                            float[] arr1 = new float[] {tmp_angle_kp ,tmp_angle_output_limit,tmp_velocity_kp ,tmp_velocity_ki};

                            MyShowSysPara.Invoke(arr, arr1);
                        }
                    }
                    break;
            }

            return true;
        }
        /// <summary>
        /// Builds the 7-byte frame for any command without data: for address 1 and command 10 it is
        /// '&gt;', 0, 1, 10, 0 followed by the CRC of those five bytes, low byte first.
        /// </summary>
        public static byte[] NoParaCmd (byte addr, byte cmd)
        {
            byte[] tmp_buf = new byte[7];
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = cmd;
            tmp_buf[(byte)ProStruct.eDataLen] = (byte)'\0';   //数据长度

            // Only the five header bytes are covered; the CRC sits at offsets 5 and 6 because the
            // data field is empty.
            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, 5);             //2个校验
            tmp_buf[5] = (byte)tmp_check_sum;
            tmp_buf[6] = (byte)((tmp_check_sum >> 8) & 0xff);

            return tmp_buf;
        }

        /// <summary>
        /// Requests the version reply that DataHandler decodes from a 20-byte data field.
        /// </summary>
        public static byte[] ReadVersionInfo(byte addr)
        {
            return NoParaCmd(addr,(byte)ProCmd.eGetVersionInfo);
        }

        /// <summary>
        /// Requests the reply that DataHandler decodes from a 13-byte data field.
        /// </summary>
        public static byte[] ReadSysRealTimeInfo(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eGetSysRealTimeData);
        }

        public static byte[] ResetSysPara(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eResetSysPara);
        }

        public static byte[] CalEncoder(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eCalEncoder);
        }

        public static byte[] SetZeroPosition(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eSetZeroPosition);
        }
        /// <summary>
        /// The reply is decoded by the DataHandler case that also handles write, save and reset
        /// replies.
        /// </summary>
        public static byte[] GetSysParm(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eGetSysPara);
        }
        /// <summary>
        /// Wraps whatever bytes MyGetSysPara returns as the data field of a frame with the given
        /// command; 26 bytes give a 33-byte frame whose CRC covers the first 31 bytes and sits at
        /// offsets 31 and 32.
        /// </summary>
        public static byte[] CloseLoopParm(byte addr, byte cmd)   //闭环控制
        {
            List<byte> tmp_lst = MyGetSysPara();

            byte[] tmp_buf = new byte[tmp_lst.Count + 7];           
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = cmd;

            // The count is written into a single byte, so the list is expected to hold at most 255
            // bytes.
            tmp_buf[(byte)ProStruct.eDataLen] = (byte)(tmp_lst.Count); //数据长度

            for (byte i = 0; i < tmp_lst.Count; i++)
            {
                tmp_buf[(byte)ProStruct.eBuf + i] = tmp_lst[i];
            }

            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, tmp_lst.Count + 5);  //增益因子参数 + 前面5 = 校验位
            tmp_buf[tmp_lst.Count + 5] = (byte)tmp_check_sum;
            tmp_buf[tmp_lst.Count + 6] = (byte)((tmp_check_sum >> 8) & 0xff);


            return tmp_buf;
        }
        /// <summary>
        /// Write and save send the same parameter bytes and differ only in the command code, 13 or
        /// 14.
        /// </summary>
        public static byte[] WriteSysParm(byte addr)
        {
            return CloseLoopParm(addr, (byte)ProCmd.eWriteSysPara);
        }

        public static byte[] SaveSaveParm(byte addr)
        {
            return CloseLoopParm(addr, (byte)ProCmd.eSaveSysPara);
        }
        public static byte[] ResetFaultFlag(byte addr)
        {
            return NoParaCmd( addr, (byte)ProCmd.eResetFaultFlag);
        }
        public static byte[] CloseMotor(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eCloseMotor);
        }

        /// <summary>
        /// Homing requests carry no data; the variant is chosen only by the code, 81 here and 82
        /// below.
        /// </summary>
        public static byte[] HomePosition(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eHomePosition);
        }
        public static byte[] ShortestHomePosition(byte addr)
        {
            return NoParaCmd(addr, (byte)ProCmd.eShortestHomePosition);
        }

        /// <summary>
        /// Sends a signed 16-bit power as a 2-byte little-endian data field in a 9-byte frame; -100
        /// is 0xFF9C, sent as 0x9C then 0xFF.
        /// </summary>
        public static byte[] OpenLoopCtrl(byte addr, Int16 power)
        {
            byte[] tmp_buf = new byte[9];
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = (byte)ProCmd.eOpenLoopCtrl;

            tmp_buf[(byte)ProStruct.eDataLen] = 2;              //数据长度

            tmp_buf[5] = (byte)power;                                 //power 低字节
            tmp_buf[6] = (byte)((power >> 8) & 0xff);                 //power 高字节

            // The CRC covers the five header bytes plus the two data bytes and lands at offsets 7
            // and 8.
            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, 7);             //2个校验
            tmp_buf[7] = (byte)tmp_check_sum;
            tmp_buf[8] = (byte)((tmp_check_sum >> 8) & 0xff);

            return tmp_buf;
        }
        /// <summary>
        /// Same layout as OpenLoopCtrl under code 84: a target of 300, 0x012C, goes out as 0x2C
        /// then 0x01.
        /// </summary>
        public static byte[] VelocityCtrl(byte addr, Int16 target_velocity)
        {
            byte[] tmp_buf = new byte[9];
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = (byte)ProCmd.eVelocityCtrl;

            tmp_buf[(byte)ProStruct.eDataLen] = 2;              //数据长度

            tmp_buf[5] = (byte)target_velocity;                  //target_velocity 低字节
            tmp_buf[6] = (byte)((target_velocity >> 8) & 0xff);  //target_velocity 高字节

            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, 7);     //2个校验
            tmp_buf[7] = (byte)tmp_check_sum;
            tmp_buf[8] = (byte)((tmp_check_sum >> 8) & 0xff);

            return tmp_buf;
        }
        /// <summary>
        /// Sends a 32-bit target as four data bytes, lowest first, in an 11-byte frame; each cast
        /// keeps the low byte of the shifted value, so -1 becomes four 0xFF bytes and 0x01020304
        /// becomes 04 03 02 01.
        /// </summary>
        public static byte[] AbsolutePositionCtrl(byte addr, int target_absolutePosition)
        {
            byte[] tmp_buf = new byte[11];
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = (byte)ProCmd.eAbsolutePositionCtrl;

            tmp_buf[(byte)ProStruct.eDataLen] = 4;              //数据长度

            tmp_buf[5] = (byte)target_absolutePosition;                         //angle 低字节        
            tmp_buf[6] = (byte)(target_absolutePosition >> 8);        //angle 
            tmp_buf[7] = (byte)(target_absolutePosition >> 16);      //angle 
            tmp_buf[8] = (byte)(target_absolutePosition >> 24);  //angle 高字节


            // CRC over the first nine bytes, placed at offsets 9 and 10.
            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, 9);             //2个校验
            tmp_buf[9] = (byte)tmp_check_sum;
            tmp_buf[10] = (byte)((tmp_check_sum >> 8) & 0xff);

            return tmp_buf;
        }
        /// <summary>
        /// Same 9-byte layout as VelocityCtrl under code 86, carrying a signed 16-bit offset rather
        /// than an absolute target.
        /// </summary>
        public static byte[] RelativePositionCtrl(byte addr, short relativePosition)
        {
            byte[] tmp_buf = new byte[9];
            tmp_buf[(byte)ProStruct.eHead] = TX_PROTOCOL_HEADER;
            tmp_buf[(byte)ProStruct.ePackNum] = (byte)'\0';
            tmp_buf[(byte)ProStruct.eAddr] = addr;
            tmp_buf[(byte)ProStruct.eCmd] = (byte)ProCmd.eRelativePositionCtrl;

            tmp_buf[(byte)ProStruct.eDataLen] = 2;              //数据长度

            tmp_buf[5] = (byte)relativePosition;                                //relativePosition 低字节
            tmp_buf[6] = (byte)((relativePosition >> 8) & 0xff);               //relativePosition 高字节

            int tmp_check_sum = CRC16.Cal_crc16(tmp_buf, 7);             //2个校验
            tmp_buf[7] = (byte)tmp_check_sum;
            tmp_buf[8] = (byte)((tmp_check_sum >> 8) & 0xff);

            return tmp_buf;
        }
    }
}
