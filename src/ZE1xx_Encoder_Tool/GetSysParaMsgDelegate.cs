namespace ZE1xx_Encoder_Tool
{
    using System.Collections.Generic;
    // Define the delegate
    public delegate List<byte> GetSysParaMsgDelegate();

}
