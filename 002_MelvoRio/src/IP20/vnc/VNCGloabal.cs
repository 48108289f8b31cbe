/*
 * Holds shared public static codes: icon names stored as numeric strings, context identifiers,
 * page codes and status bytes. None of these fields is readonly, so any assignment changes the
 * value for all code that reads it afterwards. The empty constructor adds nothing, since every
 * member is static.
 */
namespace MelvoRio.IP20.vnc
{
    public class VNCGloabal 
    {
        /// <summary>
        /// Icon names are numeric strings, presumably joined with a path or extension by the code
        /// that uses them.
        /// </summary>
        public static string ICON_NAME_ICON1 = "80";
        public static string ICON_NAME_ICON2 = "81";
        public static string ICON_NAME_ICON3 = "82";
        public static string ICON_NAME_NET_WIFI = "690";
        public static string ICON_NAME_NET = "692";

        /// <summary>
        /// Context codes run consecutively from 101 to 109, one for each named context.
        /// </summary>
        public static byte CONTEXT_PLUNUMBER_PLUTEXT2 = 101;
        public static byte CONTEXT_PCS_WIN2WGT = 102;
        public static byte CONTEXT_UNITPRICE_WIN3WGT = 103;
        public static byte CONTEXT_TARGETPCS_WIN1WGT = 104;
        public static byte CONTEXT_TARGETWEIGHT_WIN1WGT = 105;
        public static byte CONTEXT_TAREINPUT_WIN1WGT = 106;
        public static byte CONTEXT_NETWEIGHT_WIN2WGT = 107;
        public static byte CONTEXT_DISPLAYTOTAL = 108;
        public static byte CONTEXT_PAYMENT_WIN3WGT = 109;

      public static string ICON_DIALOG = "500";
      public static string ICON_WARNING = "501";
      public static string ICON_INPUTDATE = "502";
      public static string ICON_DISCOUNT = "503";
      /// <summary>
      /// Page codes run from 0x00 to 0x03. The main and menu status codes below reuse the same
      /// small byte values, so codes from different groups cannot be told apart by value alone.
      /// </summary>
      public static byte F5_PAGE_INIT = 0x00;
      public static byte F5_PAGE_MAIN = 0x01;
      public static byte F5_PAGE_MENU = 0x02;
      public static byte F5_PAGE_ERR = 0x03;

      public static byte F5_MAIN_ESTATUS00 = 0x00;
      public static byte F5_MAIN_ESTATUS01 = 0x01;
      public static byte F5_MAIN_ESTATUS02 = 0x02;
      public static byte F5_MAIN_ESTATUS03 = 0x03;

      public static byte F5_MENU_ESTATUS00 = 0x00;
      public static byte F5_MENU_ESTATUS01 = 0x01;
      public static byte F5_MENU_ESTATUS02 = 0x02;
      public static byte F5_MENU_ESTATUS03 = 0x03;
      public static byte F5_MENU_ESTATUS04 = 0x04;
      public static byte F5_MENU_ESTATUS05 = 0x05;
      public static byte F5_MENU_ESTATUS06 = 0x06;
      public static byte F5_MENU_ESTATUS07 = 0x07;
      public static byte F5_MENU_ESTATUS08 = 0x08;
      public static byte F5_MENU_ESTATUS09 = 0x09;
      /// <summary>
      /// Menu status codes jump from 0x09 to 0x20 and 0x21 instead of continuing at 0x0A.
      /// </summary>
      public static byte F5_MENU_ESTATUS20 = 0x20;
      public static byte F5_MENU_ESTATUS21 = 0x21;

      public VNCGloabal()
      {
      }
    }
}
