/*
 * Polls the upload state in the background: Work starts a thread that calls
 * IxnenorHttpHelper.TestUploadState and then sleeps one minute, repeating while runing is true.
 */
using Newtonsoft.Json;
using MelvoRio.Industry.IndusModel;
using System.Windows.Forms;
using Ionic.Zip;

namespace MelvoRio.HttpDao
{
    /// <summary>
    /// 定时检测上传状态
    /// </summary>
    public class IxnenorAutoCenter
    {
        private System.Threading.Thread thCenter = null;
        private bool runing = true;
        public IxnenorAutoCenter()
        {
            
        }
        public void Work()
        {
            thCenter = new System.Threading.Thread(new System.Threading.ThreadStart(Do));
            // A background thread does not keep the process alive once all foreground threads have
            // ended.
            thCenter.IsBackground = true;
            thCenter.Start();
        }
        private void Do()
        {
            while (runing)
            {
                IxnenorHttpHelper.TestUploadState();
                System.Threading.Thread.Sleep(1000 * 60);
            }
        }
    }
}
