/*
 * Starts the application by showing a splash form and, on the first idle moment of the message
 * loop, swapping it for the main form held by a shared ApplicationContext. It also holds licensing
 * helpers. The processor ID of the first WMI processor instance is hashed with MD5 into a
 * 32-character hex code. A license counts as present when its file exists in the application
 * folder, and small text files there are read and rewritten as UTF-16 through a matching pair of
 * methods.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;

namespace window
{
    internal static class Program
    {
        /// <summary>
        /// 公钥
        /// </summary>
        public const string PublicKEY = "<RSAKeyValue><Modulus>sd9sOrafeEHJfo+6J9VQP60Pwk9rzTAce0B43Es+mhR9dXagB4cV1c4uxeo2aCpulslI5NV8K6cr+0MpqbXlJ5F+imKhdS7tM3CxVeHc6pghueWkGOfItAHqH5Z1M/uaNbSwXbmrErcI+2fN4DmIPh3ekPYqZh1f5sbrhVbsrFk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// 私钥
        /// </summary>
        public const string PrivateKEY = "PRIVATE_KEY_PLACEHOLDER";
        
        /// <summary>
        /// 注册文件路径
        /// </summary>
        public static string License = AppDomain.CurrentDomain.BaseDirectory + "license.bin";

        /// <summary>
        /// 临时数据文件路径
        /// </summary>
        public static string AppNumbers = AppDomain.CurrentDomain.BaseDirectory + "licensenumber.bin";
        /// <summary>
        /// 临时数据文件路径
        /// </summary>
        public static string AppNumbers1 = AppDomain.CurrentDomain.BaseDirectory + "licensenumber1.bin";
        /// <summary>
        /// 临时数据文件路径
        /// </summary>
        public static string AppNumbers2 = AppDomain.CurrentDomain.BaseDirectory + "licensenumber2.bin";

        /// <summary>
        /// CPU唯一识别码
        /// </summary>
        public static string CPUCODE = GetCpuId();

        /// <summary>
        /// Shared between Main and Application_Idle: Main puts the splash form in Tag, and the idle
        /// handler reads it back and installs the main form.
        /// </summary>
        private static ApplicationContext context;

        [STAThread]
        static void Main()
        {
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Splash frmSplasher = new Splash();
            frmSplasher.Show();

            context = new ApplicationContext();
            context.Tag = frmSplasher;//引用启动画面
            // Idle is raised once the message loop has no pending messages, so the splash form has
            // already been shown before the main form is built.
            Application.Idle += new EventHandler(Application_Idle);//启动事件      
            // The context starts with no MainForm; once Application_Idle assigns one, closing that
            // form ends this loop.
            Application.Run(context);
        }

        private static void Application_Idle(object sender, EventArgs e)
        {
            // Idle fires every time the queue empties, so the handler detaches itself on its first
            // call to build the main form only once.
            Application.Idle -= new EventHandler(Application_Idle);
            if (context.MainForm == null)
            {
                Main frm = new Main();
                context.MainForm = frm;
                Splash frmSplasher = (Splash)context.Tag;
                frmSplasher.Close();
                frm.Show();
            }
        }

        /// <summary>
        /// 获取登录CPU唯一识别码
        /// </summary>
        /// <returns></returns>
        public static string GetCpuId()
        {
            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc1 = mc.GetInstances();
            string strCpuID = null;
            foreach (ManagementObject mo in moc1)
            {
                // Only the first processor instance is read; with no instances the loop body never
                // runs and null is returned.
                strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }
            return strCpuID;
        }

        /// <summary>
        /// 产生注册码
        /// </summary>
        /// <param name="CPUID"></param>
        /// <returns></returns>
        public static string CreateLicense(string CPUID)
        {
            // The fixed suffix is appended before hashing, so a given CPU ID always maps to the
            // same code.
            CPUID += "LICENSE_SALT_PLACEHOLDER";
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] tmps = md5.ComputeHash(Encoding.Default.GetBytes(CPUID));
            // BitConverter gives "AB-CD-..." for the 16-byte digest; removing the dashes leaves 32
            // uppercase hex characters.
            return BitConverter.ToString(tmps).Replace("-", "");
        }

        /// <summary>
        /// 检查是否已注册
        /// </summary>
        /// <returns></returns>
        public static bool CheckLicense()
        {
            // Only the file's existence is checked here; its contents are not compared with any
            // code.
            if (System.IO.File.Exists(License))
                return true;

            return false;
        }

        /// <summary>
        /// 得到License
        /// </summary>
        public static string GetLicense()
        {
            if (!System.IO.File.Exists(License))
                return string.Empty;

            // Returns empty both when the file is missing and when reading fails, so callers
            // cannot tell these cases apart.
            string Result = string.Empty;
            System.IO.FileStream fsRead = null;
            System.IO.StreamReader srRead = null;
            try
            {
                fsRead = new System.IO.FileStream(License, System.IO.FileMode.Open);
                // UTF-16 matches the encoding UpdateNumbers writes with, so text round-trips
                // unchanged.
                srRead = new System.IO.StreamReader(fsRead, Encoding.Unicode);
                Result = srRead.ReadToEnd();
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                //释放资源
                if (srRead != null) srRead.Close();
                // Closing the StreamReader already closes the FileStream, so this second Close has
                // no further effect.
                if (fsRead != null) fsRead.Close();
            }

            return Result;
        }

        /// <summary>
        /// 得到临时数据
        /// </summary>
        /// <param name="path"></param>
        public static string GetNumbers(string path)
        {
            // Same logic as GetLicense but for any path, such as AppNumbers, AppNumbers1 or
            // AppNumbers2.
            if (!System.IO.File.Exists(path))
                return string.Empty;

            string Result = string.Empty;
            System.IO.FileStream fsRead = null;
            System.IO.StreamReader srRead = null;
            try
            {
                fsRead = new System.IO.FileStream(path, System.IO.FileMode.Open);
                srRead = new System.IO.StreamReader(fsRead, Encoding.Unicode);
                Result = srRead.ReadToEnd();
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                //释放资源
                if (srRead != null) srRead.Close();
                if (fsRead != null) fsRead.Close();
            }

            return Result;
        }

        /// <summary>
        /// 更新临时数据
        /// </summary>
        /// <param name="number"></param>
        public static void UpdateNumbers(string number, string path)
        {
            System.IO.FileStream fs = null;
            System.IO.StreamWriter sw = null;
            try
            {
                // The old file is removed and recreated, so the new text replaces all previous
                // content; any exception is caught and dropped without reaching the caller.
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
                //创建文件，得到FileStream对象
                fs = new System.IO.FileStream(path, System.IO.FileMode.Create);
                //以fs为参数创建StreamWriter对象
                sw = new System.IO.StreamWriter(fs, Encoding.Unicode);
                // The UTF-16 writer emits a byte order mark, which the reader in GetNumbers
                // recognises and leaves out of the returned text.
                sw.Write(number);
            }
            catch (Exception)
            {

            }
            finally
            {
                //释放对象资源
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
            }

        }

    }
}
