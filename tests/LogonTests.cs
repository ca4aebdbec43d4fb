/*
 * Drives the real Logon window through its controls: opening, moving between sections, choosing
 * configurations, the greyed logon section, and pressing Enter to start the client. Each test gets
 * a fresh window over two 6.0 configurations written to HKCU, whose bindir holds a script named
 * ax32.exe. Dispose removes them and restores the version's previous Current value. Clicks and
 * keys are sent through the protected OnClick and ProcessDialogKey methods, so no real input is
 * needed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Dynamics_AX_Logon.Tests
{
    /// <summary>
    /// The window as the program opens it, on two 6.0 configurations of which the first is current.
    /// </summary>
    public class LogonTests : IDisposable
    {
        /// <summary>
        /// Background of the active navigation panel; blue is the inactive background set in the
        /// designer.
        /// </summary>
        private static readonly Color green = Color.FromArgb(145, 209, 0);
        private static readonly Color blue = Color.FromArgb(0, 114, 198);
        private readonly object previousCurrent;
        private readonly string bindir;
        private readonly Logon logon;

        public LogonTests()
        {
            // Current is set before the window is built, because the constructor loads the list
            // and selects the current entry right away.
            using (RegistryKey configurationKey = Registry.CurrentUser.CreateSubKey(TestRegistry.configurationPath("6.0")))
            {
                previousCurrent = configurationKey.GetValue("Current");
                configurationKey.SetValue("Current", "axlogontest-a");
            }
            bindir = TestRegistry.createBinDir();
            TestRegistry.writeConfiguration("6.0", "axlogontest-a", "aos2", "PROD@srv1:2712", "bindir", bindir).Close();
            // The second configuration has two AOS entries, the second one without a port, and a
            // wsdlport that the settings test checks.
            TestRegistry.writeConfiguration("6.0", "axlogontest-b", "aos2", "TEST@srv1:2712;TEST@srv2", "bindir", bindir, "wsdlport", "8202").Close();
            logon = new Logon();
            logon.Show();
        }

        public void Dispose()
        {
            logon.Dispose();
            TestRegistry.removeConfiguration("6.0", "axlogontest-a");
            TestRegistry.removeConfiguration("6.0", "axlogontest-b");
            using (RegistryKey configurationKey = Registry.CurrentUser.OpenSubKey(TestRegistry.configurationPath("6.0"), true))
            {
                // Restores the registry as it was found: Current is removed if there was none
                // before.
                if (previousCurrent == null)
                    configurationKey.DeleteValue("Current", false);
                else
                    configurationKey.SetValue("Current", previousCurrent);
            }
            Directory.Delete(bindir, true);
        }

        private T control<T>(string name) where T : Control
        {
            // Searches all nested controls; a missing name throws instead of returning null.
            return (T)logon.Controls.Find(name, true)[0];
        }

        private void click(string name)
        {
            // Invokes the protected OnClick, which raises Click as a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control<Control>(name), new object[] { EventArgs.Empty });
        }

        private void pressKey(Keys key)
        {
            // ProcessDialogKey moves the focus on Tab and presses the form's AcceptButton on
            // Enter.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logon, new object[] { key });
        }

        [Fact]
        public void opens_listingTheVersionsConfigurationsWithTheCurrentSelected()
        {
            ListBox listConfig = control<ListBox>("listConfig");

            Assert.Equal("6.0", control<ComboBox>("comboVersion").Text);
            Assert.Contains("axlogontest-b", listConfig.Items.Cast<string>());
            Assert.Equal("axlogontest-a", listConfig.SelectedItem);
            Assert.True(control<Panel>("panelLogon").Enabled);
        }

        [Fact]
        public void clickingANavPanel_navigatesToItsSection()
        {
            // The constructor opens on the configuration section.
            Assert.Equal(green, control<Panel>("panelNavConfig").BackColor);

            click("panelNavLogon");

            Assert.Equal(green, control<Panel>("panelNavLogon").BackColor);
            Assert.Equal(blue, control<Panel>("panelNavConfig").BackColor);
            // Moving to the logon section makes its button the form's default.
            Assert.Same(control<Button>("buttonLogon"), logon.AcceptButton);

            click("labelNavConfig");

            Assert.Equal(green, control<Panel>("panelNavConfig").BackColor);
            Assert.Equal(blue, control<Panel>("panelNavLogon").BackColor);
        }

        [Fact]
        public void selectingAConfiguration_showsItsAosServersAndSettings()
        {
            control<ListBox>("listConfig").SelectedItem = "axlogontest-b";

            ListView listViewAos = control<ListView>("listViewAos");
            Assert.Equal(2, listViewAos.Items.Count);
            Assert.Equal(new[] { "TEST", "srv2", "" }, new[] { listViewAos.Items[1].SubItems[0].Text, listViewAos.Items[1].SubItems[1].Text, listViewAos.Items[1].SubItems[2].Text });
            Configuration_V6 configuration = Assert.IsType<Configuration_V6>(control<PropertyGrid>("propertyGridConfig").SelectedObject);
            Assert.Equal("8202", configuration.wsdlport);
        }

        [Fact]
        public void aVersionWithoutConfigurations_greysTheLogonSection()
        {
            control<ComboBox>("comboVersion").SelectedItem = "4.0";

            // Relies on HKCU holding no 4.0 configurations.
            Assert.Empty(control<ListBox>("listConfig").Items);
            Assert.False(control<Panel>("panelLogon").Enabled);
            Assert.Equal(Color.DimGray, control<Label>("labelNavLogon").ForeColor);

            // The click is ignored because navigate refuses the disabled logon section.
            click("panelNavLogon");

            Assert.Equal(green, control<Panel>("panelNavConfig").BackColor);
            Assert.NotEqual(green, control<Panel>("panelNavLogon").BackColor);
        }

        [Fact]
        public void pressingEnterInTheLogonSection_makesTheConfigurationCurrentAndStartsTheClientInItsBinDir()
        {
            control<ListBox>("listConfig").SelectedItem = "axlogontest-b";
            control<TextBox>("textDomain").Text = "corp";
            click("panelNavLogon");
            control<TextBox>("textUserName").Text = "axuser";
            // Tab moves the focus inside the logon section. That must not send the focus back to
            // textUserName, so that the Enter below still reaches the default button.
            pressKey(Keys.Tab);
            control<TextBox>("textPassword").Text = "secret";

            // Enter presses buttonLogon, which writes Current and starts ax32.exe.
            pressKey(Keys.Enter);

            using (RegistryKey configurationKey = Registry.CurrentUser.OpenSubKey(TestRegistry.configurationPath("6.0")))
            {
                Assert.Equal("axlogontest-b", configurationKey.GetValue("Current"));
            }
            string started = Path.Combine(bindir, "started");
            // The script runs in its own process, so the test waits up to 100 times 100 ms, ten
            // seconds in all, for its output file.
            for (int i = 0; i < 100 && !File.Exists(started); i++)
            {
                Thread.Sleep(100);
            }
            // The script writes its working directory, so this shows the client was started in
            // bindir; Trim drops the newline.
            Assert.Equal(bindir, File.ReadAllText(started).Trim());
        }

        [Fact]
        public void createProcessWithUserToken_startsTheAppAsTheUserFromItsDirectory()
        {
            string appPath = Path.Combine(bindir, "ax32.exe");

            // Only StartInfo is inspected; the process is never started here.
            ProcessStartInfo psi = new ProcessUserLogonHelper().CreateProcessWithUserToken(appPath, "corp", "axuser", "secret").StartInfo;

            Assert.False(psi.UseShellExecute);
            Assert.Equal(appPath, psi.FileName);
            Assert.Equal("corp", psi.Domain);
            Assert.Equal("axuser", psi.UserName);
            // Password is a SecureString, so it is copied out to a string to compare with the
            // typed text.
            Assert.Equal("secret", Marshal.PtrToStringUni(Marshal.SecureStringToGlobalAllocUnicode(psi.Password)));
            Assert.Equal(bindir, psi.WorkingDirectory);
        }
    }
}
