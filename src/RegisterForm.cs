/*
 * Shows this computer's machine code and compares the typed registration code with the one derived
 * from it. On a match, both codes are stored under the current user's registry key.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CADView
{
    /// <summary>
    /// 注册：显示本机机器码，输入注册码；正确的注册码写入注册表，下次启动生效。
    /// </summary>
    public partial class RegisterForm : Form
    {
        private CSoftReg mSoftReg = new CSoftReg();

        public RegisterForm()
        {
            InitializeComponent();
            // Filled once here; btnRegister_Click reads the machine code back from this read-only
            // box.
            tbMachineCode.Text = mSoftReg.getMachineCode();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string rCode = tbRegCode.Text.Trim();
            if (rCode.Length == 0)
            {
                MessageBox.Show(this, "请输入注册码", CADViewConst.strAppName);
                return;
            }
            string mCode = tbMachineCode.Text;
            // Equals is ordinal and case-sensitive, so the code must match the produced upper-case
            // hex with hyphens exactly; only surrounding spaces are trimmed.
            if (!mSoftReg.getRegisterCodes(mCode).Equals(rCode))
            {
                MessageBox.Show(this, "注册码错误", CADViewConst.strAppName);
                return;
            }
            // CreateSubKey opens the key if it exists or creates it; the values overwrite any
            // earlier ones.
            using (RegistryKey regTable = Registry.CurrentUser.CreateSubKey("software\\minicadedit"))
            {
                regTable.SetValue("MCode", mCode);
                regTable.SetValue("RCode", rCode);
            }
            MessageBox.Show(this, "注册成功，重新启动软件后生效", CADViewConst.strAppName);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
