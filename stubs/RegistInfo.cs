// Stand-in for the native licence-check DLL (RegistInfo). The real check cannot be had, so every
// name and code is refused; nothing makes it accept.
using System.Runtime.InteropServices;

namespace daltavik.Utility.RegistInfo
{
    /// <summary>What is checked: company and product (MD5), user name, MD5 of the licence code.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct RegistrationInfo
    {
        public string companyName;
        public string productName;
        public string userName;
        public string md5LicenseCode;
    }

    public static class NativeMethods
    {
        private const int NoRegistration = 10001;
        private const int InvalidCode = 10002;

        /// <summary>0 would mean accepted; the stand-in always refuses.</summary>
        public static int checkRegCode(ref RegistrationInfo info)
        {
            if (string.IsNullOrEmpty(info.userName) || string.IsNullOrEmpty(info.md5LicenseCode))
                return NoRegistration;
            return InvalidCode;
        }

        /// <summary>Text for a code returned by checkRegCode.</summary>
        public static string getErrorInfo(int code, string buffer, int flag)
        {
            switch (code)
            {
                case NoRegistration: return "No registration information was found.";
                case InvalidCode: return "The licence code is not valid for this user name.";
                default: return "Licence check failed (error " + code + ").";
            }
        }
    }
}
