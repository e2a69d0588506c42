namespace ZE1xx_Encoder_Tool
{
    // Define the delegate
    public delegate void ShowSysParaMsgDelegate(ushort[] arg, float[] farg);

}
