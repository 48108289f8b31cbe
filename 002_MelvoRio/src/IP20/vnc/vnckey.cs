namespace MelvoRio.IP20.vnc
{
    /// <summary>
    /// Key numbers of the scale's remote keypad; the number is what is sent and what names the
    /// key's picture: 1-40 the preset keys (PRE-n), 53-56 V1-V4, 43 backspace, 44 shift, 67 the dot,
    /// 68 CE, 75 CH, 76 PLU, others their own number.
    /// </summary>
    public enum vnckey
    {
        PRE1 = 1, PRE2, PRE3, PRE4, PRE5, PRE6, PRE7, PRE8, PRE9, PRE10,
        PRE11, PRE12, PRE13, PRE14, PRE15, PRE16, PRE17, PRE18, PRE19, PRE20,
        PRE21, PRE22, PRE23, PRE24, PRE25, PRE26, PRE27, PRE28, PRE29, PRE30,
        PRE31, PRE32, PRE33, PRE34, PRE35, PRE36, PRE37, PRE38, PRE39, PRE40,
        BACKSPACE = 43,
        SHIFT = 44,
        V1 = 53, V2 = 54, V3 = 55, V4 = 56,
        DOT = 67,
        CE = 68,
        CH = 75,
        PLU = 76
    }

    /// <summary>The screen a VNC command frame is for; its number is the frame's ui-type byte (VNCCoTool.cmduitype).</summary>
    public enum vncui
    {
        INIT = 0x00,
        MAIN = 0x01,
        MENU = 0x02,
        ERR = 0x03
    }

    /// <summary>The scale's main-screen weights; nothing reads its fields yet (VNCCoTool.GetMainWeight).</summary>
    public class CMainWeight
    {
    }

    /// <summary>The scale's main-screen texts, read from JSON; nothing reads its fields yet (VNCCoTool.GetMainText).</summary>
    public class CMainText
    {
    }
}
