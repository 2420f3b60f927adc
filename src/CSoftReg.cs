/*
 * Builds a machine code from this computer's network adapter addresses and machine name, and a
 * registration code from a given machine code. Both come from Digest, which keeps a SHA-256 hex
 * prefix and groups it by four.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace CADView
{
    /// <summary>
    /// 软件注册：本机的机器码，以及由机器码单向推出的注册码。
    /// </summary>
    public class CSoftReg
    {
        //机器码：网卡的物理地址和计算机名，每次启动相同
        public string getMachineCode()
        {
            // Loopback and empty addresses are dropped, and sorting makes the result independent
            // of the order the adapters are listed in.
            string macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a.Length > 0)
                .OrderBy(a => a));
            return Digest(macs + "|" + Environment.MachineName, 16);
        }

        //注册码：由机器码单向推出
        public string getRegisterCodes(string machineCode)
        {
            // Trimming and upper-casing let a pasted code with spaces or lower-case letters give
            // the same result.
            return Digest("minicadedit:" + machineCode.Trim().ToUpperInvariant() + ":register", 20);
        }

        private static string Digest(string text, int length)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                // Keeps the first length hex digits, so length must not exceed 64. Only length / 4
                // groups are kept: 16 digits give four groups of four joined by hyphens, and 20
                // give five.
                string hex = BitConverter.ToString(hash).Replace("-", "").Substring(0, length);
                //每 4 位一组，便于抄写
                return string.Join("-", Enumerable.Range(0, length / 4).Select(i => hex.Substring(i * 4, 4)));
            }
        }
    }
}
