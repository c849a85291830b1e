/*
 * Reads the device owner's name from the Windows CE registry through coredll.dll. It opens
 * HKEY_CURRENT_USER\ControlPanel\Owner, reads the Owner value into a byte buffer, closes the key
 * and decodes the bytes as UTF-16.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace PocketPCMediaCombustivel.Code
{
    public class OwnerName
    {
        const int ERROR_SUCCESS = 0;
        const uint HKEY_CURRENT_USER = 0x80000001;

        /// <summary>
        /// Método que retorna o nome do proprietário
        /// </summary>
        /// <returns></returns>
        public static string GetOwnerName()
        {
            int BUFFER_SIZE = 256;
            uint hKey = 0;
            uint valueType = 0;
            long ret;

            byte[] Buffer = new byte[BUFFER_SIZE];

            ret = RegOpenKeyEx(HKEY_CURRENT_USER, @"\ControlPanel\Owner", 0, 0, ref hKey);
            // BUFFER_SIZE goes in as the 256-byte capacity and is passed by ref, so the call can
            // report how many bytes it wrote.
            ret = RegQueryValueEx(hKey, "Owner", 0, ref valueType, Buffer, ref BUFFER_SIZE);
            ret = RegCloseKey(hKey);

            // Only the first 72 bytes are decoded, which is 36 UTF-16 characters. new char[1]
            // holds a single '\0', so TrimEnd strips the trailing NUL padding.
            return System.Text.Encoding.Unicode.GetString(Buffer,0,72).TrimEnd(new char [1]);
        }

        [DllImport("coredll.dll", SetLastError = true)]
        static extern int RegOpenKeyEx(uint hKey, string lpSubKey, int ulOptions,
                                       int samDesired, ref uint phkResult);

        [DllImport("coredll.dll", SetLastError = true)]
        static extern int RegQueryValueEx(uint hKey, string lpValueName, int lpReserved,
                                          ref uint lpType, byte[] lpData, ref int lpcbData);

        [DllImport("coredll.dll", SetLastError = true)]
        static extern int RegCloseKey(uint hKey);
    }
}
