/*
 * Runs the logon window. Choosing a version fills the list with that version's client
 * configurations from the registry. Choosing a configuration shows its AOS servers and settings
 * and enables the logon section. The logon button makes that configuration the default and starts
 * ax32.exe from its bin directory as the entered user. PanelNavigate switches between the two
 * sections, and regItems, configuration and panelIndex carry the current choice from one handler
 * to the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    partial class Logon : Form
    {
        private PanelNavigate panelNavigate;
        private RegItems_Base regItems;
        private Configuration_Base configuration;
        /// <summary>
        /// Index of the section now shown. It starts at 0, which matches neither section, so the
        /// constructor's navigate(1) always runs.
        /// </summary>
        private int panelIndex;

        public Logon()
        {
            InitializeComponent();
            // This must come before the version is set, because selecting a version ends in
            // showConfiguration, which calls panelNavigate.
            initPanelNavigate();
            comboVersion.SelectedItem = "6.0";
            navigate(1);
        }

        private void initPanelNavigate()
        {
            panelNavigate = new PanelNavigate(2);
            panelNavigate.PanelParentFrom = this;
            panelNavigate.addPanelNav(ref panelConfig, 1);
            panelNavigate.setPanelNav(1, ref panelNavConfig);
            panelNavigate.addPanelNav(ref panelLogon, 2);
            panelNavigate.setPanelNav(2, ref panelNavLogon);
            panelNavigate.setPanelDefaultCtrl(2, textUserName);
            panelNavigate.setPanelDefaultButton(2, buttonLogon);
        }

        private void panelConfig_Navigate(object sender, EventArgs e)
        {
            navigate(1);
        }

        private void panelLogon_Navigate(object sender, EventArgs e)
        {
            navigate(2);
        }

        // Mono raises Enter on a section again while the focus moves inside it (on Tab, and on the
        // Enter key before it presses the default button): navigating once more would take the focus
        // back to the section's default control, and the default button would not be pressed.
        private void navigate(int _Index)
        {
            // The logon section can be reached only while a configuration is selected, since
            // showConfiguration disables panelLogon otherwise.
            if (_Index != panelIndex && (_Index == 1 || panelLogon.Enabled))
            {
                panelNavigate.Navigate(_Index);
                panelIndex = _Index;
            }
        }

        private void comboVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            int currentIndex = -1;

            regItems = RegItems_Base.construct(comboVersion.Text);
            regItems.initRegItems();
            listConfig.Items.Clear();
            // This runs once on the emptied list. It resets the AOS list, the property grid and
            // the logon section even if setting SelectedIndex below raises no change, as happens
            // when no entry is current.
            showConfiguration();
            foreach (RegEntity_Base regEntity in regItems.RegEntitys)
            {
                // If several entries are flagged current, the last one is selected; if none is,
                // the index stays -1.
                if (regEntity.isCurrent)
                {
                    currentIndex = listConfig.Items.Count;
                }
                listConfig.Items.Add(regEntity.RegEntityName);
            }
            listConfig.SelectedIndex = currentIndex;
        }

        private void listConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            showConfiguration();
        }

        private void showConfiguration()
        {
            bool selected = listConfig.SelectedIndex >= 0;

            configuration = null;
            listViewAos.Items.Clear();
            if (selected)
            {
                RegistryKey configurationKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Dynamics\" + comboVersion.Text + @"\Configuration\" + regItems.RegEntitys[listConfig.SelectedIndex].RegEntityName);
                configuration = Configuration_Base.construct(comboVersion.Text, configurationKey);
                configurationKey.Close();
                string[,] aosInfo = configuration.aosInfo;
                // Each aosInfo row holds instance, server and port, in the order of the three list
                // columns.
                for (int i = 0; i < aosInfo.GetLength(0); i++)
                {
                    listViewAos.Items.Add(new ListViewItem(new string[] { aosInfo[i, 0], aosInfo[i, 1], aosInfo[i, 2] }));
                }
            }
            propertyGridConfig.SelectedObject = configuration;
            panelNavigate.setPanelAcitve(2, selected);
            panelLogon.Enabled = selected;
        }

        private void buttonLogon_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the selected name as the version's Current value before the client
                // starts, so that configuration is selected the next time the window opens.
                regItems.set_Default(regItems.RegEntitys[listConfig.SelectedIndex].RegEntityName);
                ProcessUserLogonHelper processUserLogonHelper = new ProcessUserLogonHelper();
                Process process = processUserLogonHelper.CreateProcessWithUserToken(Path.Combine(configuration.bindir, "ax32.exe"), textDomain.Text, textUserName.Text, textPassword.Text);
                process.Start();
            }
            catch (Exception ex)
            {
                // Any failure, whether from the registry write or from starting the process, is
                // shown to the user instead of being thrown.
                MessageBox.Show(ex.Message, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
