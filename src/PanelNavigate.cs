/*
 * Tracks a fixed number of panel slots, addressed by a 1-based index, and recolours their
 * navigation panels as the user moves between them. The caller sizes the slots in the constructor
 * and registers each slot with addPanelNav before attaching its nav panel, focus control or
 * default button, because addPanelNav replaces the whole slot. PanelParentFrom must be set before
 * Navigate reaches a slot that has a default button. Navigate highlights the chosen slot and
 * resets all the others.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dynamics_AX_Logon
{
    class PanelNavigate
    {
        /// <summary>
        /// Because this is a struct, the setters write through panels[index - 1] directly; changing
        /// a local copy would be lost.
        /// </summary>
        public struct panelBar
        {
            public Panel panelContent;
            public Panel panelNav;
            public Control panelContentForceCtrl;
            public Button defalutButton;
            public bool panelActive;
        }

        /// <summary>
        /// The array is zero-based, while the public methods take 1 to Length and subtract one. An
        /// index of 0, or one above Length, throws IndexOutOfRangeException.
        /// </summary>
        private panelBar[] panels;
        private Form panelParentFrom;
        
        public Form PanelParentFrom
        {
            get { return panelParentFrom; }
            set { panelParentFrom = value; }
        }
        public PanelNavigate(int _panelCount)
        {
            panels = new panelBar[_panelCount];
        }
        public void addPanelNav(ref Panel objPanel, int index)
        {
            panelBar temp;
            temp = new panelBar();
            temp.panelContent = objPanel;
            temp.panelActive = true;
            panels[index - 1] = temp;
       }
        public void setPanelNav(int index, ref Panel objPanel)
        {
            panels[index - 1].panelNav = objPanel;
        }
        public void setPanelDefaultCtrl(int index,Control objControl)
        {
            panels[index - 1].panelContentForceCtrl = objControl;
        }
        public void setPanelDefaultButton(int index, Button objButton)
        {
            panels[index - 1].defalutButton = objButton;
        }
        /// <summary>
        /// Inactive nav text is greyed. Navigate also refuses this slot, and DockPanel and
        /// UnDockPanel leave its colours alone.
        /// </summary>
        public void setPanelAcitve(int index, bool active)
        {
            panels[index - 1].panelActive = active;
            if (panels[index - 1].panelNav != null)
            {
                foreach (Control ctrl in panels[index - 1].panelNav.Controls)
                {
                    if (active)
                        ctrl.ForeColor = Color.Black;
                    else
                        ctrl.ForeColor = Color.DimGray;
                }
            }
        }
        private void DockPanel(panelBar objPanel)
        {
            if (objPanel.panelNav != null && objPanel.panelActive)
            {
                objPanel.panelNav.BackColor = Color.FromArgb(145, 209, 0);
                foreach (Control ctrl in objPanel.panelNav.Controls)
                {
                    ctrl.ForeColor = Color.White;
                }
            }
            if (objPanel.panelContentForceCtrl != null)
            {
                // The type test is exact, so only a plain TextBox gets focus and has its text
                // selected.
                if (objPanel.panelContentForceCtrl.GetType() == typeof(TextBox))
                {
                    objPanel.panelContentForceCtrl.Focus();
                    ((TextBox)objPanel.panelContentForceCtrl).SelectAll();
                }
            }
            if (objPanel.defalutButton != null)
            {
                panelParentFrom.AcceptButton = objPanel.defalutButton;
            }
        }
        private void UnDockPanel(panelBar objPanel)
        {
            if (objPanel.panelNav != null && objPanel.panelActive)
            {
                objPanel.panelNav.BackColor = Color.FromArgb(0, 114, 198);
            }
        }

        public void Navigate(int index)
        {
            // A slot without a nav panel can always be navigated to; a slot with one must be
            // active. For example, with three slots Navigate(2) docks i = 1 and undocks i = 0 and
            // i = 2.
            if (panels[index - 1].panelNav == null || (panels[index - 1].panelNav != null && panels[index - 1].panelActive))
            {
                for (int i = 0; i < panels.Length; i++)
                {
                    if (i + 1 == index)
                    {
                        DockPanel(panels[i]);
                    }
                    else
                    {
                        UnDockPanel(panels[i]);
                    }
                }
            }
        }
    }
}
