/*
 * Reads one argument shaped "directory#number", splits it at '#', and passes the two parts to
 * ClassDo, whose constructor does the conversion; other argument shapes do nothing.
 */
using System;
using System.Windows.Forms;
 
namespace winicl
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    string[] third = args[0].Split('#');
                    // An extra '#' yields three parts, so the argument is ignored.
                    if (third.Length == 2)
                    {
                        ClassDo classDo = new ClassDo(third[0],"","", third[1]);
                    }
                } 
            }
            catch (Exception ers)
            {
                 
            }
        }
    }
}
