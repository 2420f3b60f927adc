/*
 * Checks trial startup, the registration form, About and the help commands while the registry key
 * that holds the codes is absent. xUnit builds a new instance per test, so the constructor runs
 * before each test: it saves the MCode and RCode values and deletes the key. Dispose then deletes
 * whatever the test wrote and puts the saved values back, so each test starts with no key unless
 * it creates one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace CADView.Tests
{
    /// <summary>Runs as the trial edition; the registry is left as it was found.</summary>
    public class RegisterTests : IDisposable
    {
        private const string KeyName = "software\\minicadedit";
        private object mMCode, mRCode;
        /// <summary>
        /// When false, Dispose leaves the key absent instead of creating an empty one.
        /// </summary>
        private bool mHadKey;

        public RegisterTests()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                mHadKey = key != null;
                if (mHadKey)
                {
                    mMCode = key.GetValue("MCode");
                    mRCode = key.GetValue("RCode");
                }
            }
            // The false argument keeps this call from throwing when the key is already absent.
            Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);
            if (!mHadKey)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                if (mMCode != null) key.SetValue("MCode", mMCode);
                if (mRCode != null) key.SetValue("RCode", mRCode);
            }
        }

        [Fact]
        public void StartsAsTrialWithoutAKeyAndWithAWrongCode()
        {
            using (Harness h = new Harness())
            {
                Assert.False(CADViewConst.versionType);
                Assert.True(h.Main.Controls["button_Register"].Visible);
            }
            // The stored machine code is the real one, so the outcome of the second start turns on
            // the registration code alone.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue("MCode", new CSoftReg().getMachineCode());
                key.SetValue("RCode", "0000-0000-0000-0000-0000");
            }
            using (Harness h = new Harness())
            {
                Assert.False(CADViewConst.versionType);
                Assert.True(h.Main.Controls["button_Register"].Visible);
            }
        }

        [Fact]
        public void RegisterFormShowsTheMachineCodeAndRefusesEmptyAndWrongCodes()
        {
            using (Harness h = new Harness())
            {
                string machineCode = null;
                bool readOnly = false;
                // The callback is set before the click that opens the form and runs while the form
                // is shown. It enters a blank code and then a wrong one, pressing Register after
                // each, and then cancels.
                h.WhenDialog(f =>
                {
                    RegisterForm form = (RegisterForm)f;
                    machineCode = form.tbMachineCode.Text;
                    readOnly = form.tbMachineCode.ReadOnly;
                    form.tbRegCode.Text = " ";
                    form.btnRegister.PerformClick();
                    form.tbRegCode.Text = "1234-5678-9ABC-DEF0-1234";
                    form.btnRegister.PerformClick();
                    form.btnCancel.PerformClick();
                });
                h.Click("button_Register_Click");
                Assert.Equal(new CSoftReg().getMachineCode(), machineCode);
                Assert.NotEmpty(machineCode);
                Assert.True(readOnly);
                // There is one message per Register press, so the blank code is refused as well.
                // The second message carries the error text.
                Assert.Equal(2, h.Messages.Count);
                Assert.Contains("错误", h.Messages[1]);
                // Neither attempt may create the registry key.
                Assert.Null(Registry.CurrentUser.OpenSubKey(KeyName));
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndTheTrialEdition()
        {
            using (Harness h = new Harness())
            {
                h.Click("miAbout_Click");
                Assert.Contains(CADViewConst.strAppName, Assert.Single(h.Messages));
                Assert.Contains("试用", h.Messages[0]);
            }
        }

        [Fact]
        public void HelpItemsHandTheirAddressToTheBrowser()
        {
            // A fake browser named iexplore.exe is put first on PATH. It is a shell script that
            // appends its first argument to urls.txt, so each address the program hands over
            // becomes one line. The ':' separator and chmod tie this test to a Unix-like system.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string browser = Path.Combine(dir, "iexplore.exe"), log = Path.Combine(dir, "urls.txt");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (Harness h = new Harness())
                {
                    h.Click("ToolStripMenuItemContactUs_Click");
                    h.Click("使用教程ToolStripMenuItem_Click");
                    h.Click("常见问题ToolStripMenuItem_Click");
                }
                // The script runs as a separate process, so the test waits up to 50 × 100 ms, five
                // seconds in all, for three lines to appear.
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 3); i++)
                    Thread.Sleep(100);
                string[] urls = File.ReadAllLines(log);
                Assert.Equal(3, urls.Length);
                Assert.Contains(urls, u => u.EndsWith("/contact/"));
                Assert.Contains(urls, u => u.EndsWith("/help/"));
                Assert.Contains(urls, u => u.EndsWith("/faq/"));
            }
            finally
            {
                // PATH is restored even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
