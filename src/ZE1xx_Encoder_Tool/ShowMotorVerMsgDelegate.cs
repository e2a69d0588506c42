namespace ZE1xx_Encoder_Tool
{
    // Define the delegate
    public delegate void ShowMotorVerMsgDelegate(string[] arg);

}
