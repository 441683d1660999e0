/*
 * Starts the desktop application. When UpdateList.xml sits beside the executable, it reads the
 * last update time and version from it. It fixes the version and product type, and picks working
 * folders under the user's Videos folder or, failing that, Documents. It then reads the stored
 * user name and license code from the current user's registry and passes them, with the company
 * and product values, to the native registration check. The check result and version type decide
 * whether Main shows a message, the converter form or the registration form, and ParamLists
 * carries all of this state to whichever form runs.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using daltavik.Utility;
using daltavik.Utility.RegistInfo;

namespace daltavik.client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>

        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form or control is created, so these two
            // calls come first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string autoUpdateFile = Application.StartupPath + "\\UpdateList.xml";

            // When UpdateList.xml is absent, CreateTime and Version keep whatever value ParamLists
            // already holds.
            if (File.Exists(autoUpdateFile))
            {
                ParamLists.CreateTime = XmlHelper.Read(autoUpdateFile, "/AutoUpdater/Updater/LastUpdateTime","");
                ParamLists.Version = XmlHelper.Read(autoUpdateFile, "/AutoUpdater/Application/Version","");
            }

            ParamLists.VersionType = "Trial";
            ParamLists.ProductType = "Pro";

            // SHGetFolderPath writes into a caller-supplied buffer of at least MAX_PATH, which is
            // 260 characters.
            StringBuilder videosPath = new StringBuilder(260);
            StringBuilder documentsPath = new StringBuilder(260);
            int videosResult = APIWin32.SHGetFolderPath(IntPtr.Zero, (int)APIWin32.CSIDL.CSIDL_MYVIDEO, IntPtr.Zero, (int)APIWin32.SHGFP.SHGFP_TYPE_CURRENT, videosPath);

            int documentsResult = APIWin32.SHGetFolderPath(IntPtr.Zero, (int)APIWin32.CSIDL.CSIDL_PERSONAL, IntPtr.Zero, (int)APIWin32.SHGFP.SHGFP_TYPE_CURRENT, documentsPath);

            // SHGetFolderPath returns zero on success, so Videos is preferred and Documents is
            // used only when Videos cannot be resolved; if both fail, neither path is set here.
            if (videosResult == 0)
            {
                // CreateDirectory also creates the missing parent folder, so one call builds the
                // whole chain.
                if (!Directory.Exists(videosPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF"))
                {
                    Directory.CreateDirectory(videosPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF");
                }

                if (!Directory.Exists(videosPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF"))
                {
                    Directory.CreateDirectory(videosPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF");
                }

                // Both stored paths end in a backslash so a file name can be appended directly.
                ParamLists.ConvertPath = videosPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF\\";

                ParamLists.DownLoadFilePath = videosPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF\\";

            }
            else if (documentsResult == 0)
            {
                if (!Directory.Exists(documentsPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF"))
                {
                    Directory.CreateDirectory(documentsPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF");
                }

                if (!Directory.Exists(documentsPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF"))
                {
                    Directory.CreateDirectory(documentsPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF");
                }

                ParamLists.ConvertPath = documentsPath.ToString() + "\\Obtarex SWF Converter\\ConverterSWF\\";

                ParamLists.DownLoadFilePath = documentsPath.ToString() + "\\Obtarex SWF Converter\\DownLoadSWF\\";
            }

            string errMsgBuffer = string.Empty;

            // Both registry values below are read from the current user's hive.
            RegistryKeys myKey = new RegistryKeys("CURRENT_USER");
            string nameValue = string.Empty;
            string codeValue = string.Empty;

            string Regname = myKey.GetRegVal(ParamLists.KeyPath, ParamLists.KeyName_Regname, nameValue); //从注册表中读到用户名，若不存在则为空
            string md5LicenseCode = myKey.GetRegVal(ParamLists.KeyPath, ParamLists.KeyName_License, codeValue);  //从注册表中读到加密后的注册码，若不存在则为空      

            RegistrationInfo registInfo = new RegistrationInfo();

            registInfo.companyName = ParamLists.RegistCompanyMD5;
            registInfo.productName = ParamLists.RegistProductNameMD5;
            registInfo.userName = Regname;
            registInfo.md5LicenseCode = md5LicenseCode;

            // registInfo is passed by reference to the native check, and its integer result
            // decides the branch below.
            int check = NativeMethods.checkRegCode(ref registInfo);

            // A result of 10053 only shows the text from getErrorInfo and starts no form, so Main
            // then returns.
            if (check == 10053)
            {
                errMsgBuffer = NativeMethods.getErrorInfo(check, errMsgBuffer, 0);
                MsgBox.Show("Information", errMsgBuffer, 1);
            }
            else
            {
                // Only the "Std" version type with a check result of 0 opens SWFConverter, with
                // IsRegist set to 0. Every other combination sets IsRegist to 1 and opens Regist.
                // With VersionType set to "Trial" above, Regist is the form that opens.
                if (ParamLists.VersionType.Equals("Std"))
                {
                    if (check == 0)
                    {
                        ParamLists.IsRegist = 0;
                        Application.Run(new SWFConverter());
                    }
                    else
                    {
                        ParamLists.IsRegist = 1;
                        Application.Run(new Regist());
                    }

                }
                else
                {
                    ParamLists.IsRegist = 1;
                    Application.Run(new Regist());
                }
            }
        }
    }
}
