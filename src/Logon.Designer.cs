namespace Dynamics_AX_Logon
{
    partial class Logon
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelNavConfig = new System.Windows.Forms.Panel();
            this.labelNavConfig = new System.Windows.Forms.Label();
            this.panelNavLogon = new System.Windows.Forms.Panel();
            this.labelNavLogon = new System.Windows.Forms.Label();
            this.panelConfig = new System.Windows.Forms.Panel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.comboVersion = new System.Windows.Forms.ComboBox();
            this.listConfig = new System.Windows.Forms.ListBox();
            this.listViewAos = new System.Windows.Forms.ListView();
            this.columnInstance = new System.Windows.Forms.ColumnHeader();
            this.columnServer = new System.Windows.Forms.ColumnHeader();
            this.columnPort = new System.Windows.Forms.ColumnHeader();
            this.propertyGridConfig = new System.Windows.Forms.PropertyGrid();
            this.panelLogon = new System.Windows.Forms.Panel();
            this.labelDomain = new System.Windows.Forms.Label();
            this.textDomain = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textUserName = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.buttonLogon = new System.Windows.Forms.Button();
            this.panelNavConfig.SuspendLayout();
            this.panelNavLogon.SuspendLayout();
            this.panelConfig.SuspendLayout();
            this.panelLogon.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavConfig
            // 
            this.panelNavConfig.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.panelNavConfig.Controls.Add(this.labelNavConfig);
            this.panelNavConfig.Location = new System.Drawing.Point(0, 0);
            this.panelNavConfig.Name = "panelNavConfig";
            this.panelNavConfig.Size = new System.Drawing.Size(120, 310);
            this.panelNavConfig.Click += new System.EventHandler(this.panelConfig_Navigate);
            // 
            // labelNavConfig
            // 
            this.labelNavConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNavConfig.ForeColor = System.Drawing.Color.White;
            this.labelNavConfig.Name = "labelNavConfig";
            this.labelNavConfig.Text = "配置";
            this.labelNavConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNavConfig.Click += new System.EventHandler(this.panelConfig_Navigate);
            // 
            // panelNavLogon
            // 
            this.panelNavLogon.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.panelNavLogon.Controls.Add(this.labelNavLogon);
            this.panelNavLogon.Location = new System.Drawing.Point(0, 311);
            this.panelNavLogon.Name = "panelNavLogon";
            this.panelNavLogon.Size = new System.Drawing.Size(120, 150);
            this.panelNavLogon.Click += new System.EventHandler(this.panelLogon_Navigate);
            // 
            // labelNavLogon
            // 
            this.labelNavLogon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNavLogon.ForeColor = System.Drawing.Color.White;
            this.labelNavLogon.Name = "labelNavLogon";
            this.labelNavLogon.Text = "登录";
            this.labelNavLogon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNavLogon.Click += new System.EventHandler(this.panelLogon_Navigate);
            // 
            // panelConfig
            // 
            this.panelConfig.Controls.Add(this.labelVersion);
            this.panelConfig.Controls.Add(this.comboVersion);
            this.panelConfig.Controls.Add(this.listConfig);
            this.panelConfig.Controls.Add(this.listViewAos);
            this.panelConfig.Controls.Add(this.propertyGridConfig);
            this.panelConfig.Location = new System.Drawing.Point(130, 0);
            this.panelConfig.Name = "panelConfig";
            this.panelConfig.Size = new System.Drawing.Size(620, 310);
            this.panelConfig.TabIndex = 0;
            this.panelConfig.Enter += new System.EventHandler(this.panelConfig_Navigate);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(0, 13);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(50, 20);
            this.labelVersion.Text = "版本：";
            // 
            // comboVersion
            // 
            this.comboVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVersion.Items.AddRange(new object[] {
            "4.0",
            "5.0",
            "6.0"});
            this.comboVersion.Location = new System.Drawing.Point(50, 10);
            this.comboVersion.Name = "comboVersion";
            this.comboVersion.Size = new System.Drawing.Size(130, 21);
            this.comboVersion.TabIndex = 0;
            this.comboVersion.SelectedIndexChanged += new System.EventHandler(this.comboVersion_SelectedIndexChanged);
            // 
            // listConfig
            // 
            this.listConfig.Location = new System.Drawing.Point(0, 40);
            this.listConfig.Name = "listConfig";
            this.listConfig.Size = new System.Drawing.Size(180, 260);
            this.listConfig.TabIndex = 1;
            this.listConfig.SelectedIndexChanged += new System.EventHandler(this.listConfig_SelectedIndexChanged);
            // 
            // listViewAos
            // 
            this.listViewAos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnInstance,
            this.columnServer,
            this.columnPort});
            this.listViewAos.FullRowSelect = true;
            this.listViewAos.Location = new System.Drawing.Point(190, 10);
            this.listViewAos.Name = "listViewAos";
            this.listViewAos.Size = new System.Drawing.Size(420, 90);
            this.listViewAos.TabIndex = 2;
            this.listViewAos.View = System.Windows.Forms.View.Details;
            // 
            // columnInstance
            // 
            this.columnInstance.Text = "实例";
            this.columnInstance.Width = 140;
            // 
            // columnServer
            // 
            this.columnServer.Text = "服务器";
            this.columnServer.Width = 180;
            // 
            // columnPort
            // 
            this.columnPort.Text = "端口";
            this.columnPort.Width = 80;
            // 
            // propertyGridConfig
            // 
            this.propertyGridConfig.Location = new System.Drawing.Point(190, 105);
            this.propertyGridConfig.Name = "propertyGridConfig";
            this.propertyGridConfig.Size = new System.Drawing.Size(420, 195);
            this.propertyGridConfig.TabIndex = 3;
            this.propertyGridConfig.ToolbarVisible = false;
            // 
            // panelLogon
            // 
            this.panelLogon.Controls.Add(this.labelDomain);
            this.panelLogon.Controls.Add(this.textDomain);
            this.panelLogon.Controls.Add(this.labelUserName);
            this.panelLogon.Controls.Add(this.textUserName);
            this.panelLogon.Controls.Add(this.labelPassword);
            this.panelLogon.Controls.Add(this.textPassword);
            this.panelLogon.Controls.Add(this.buttonLogon);
            this.panelLogon.Location = new System.Drawing.Point(130, 311);
            this.panelLogon.Name = "panelLogon";
            this.panelLogon.Size = new System.Drawing.Size(620, 150);
            this.panelLogon.TabIndex = 1;
            this.panelLogon.Enter += new System.EventHandler(this.panelLogon_Navigate);
            // 
            // labelDomain
            // 
            this.labelDomain.Location = new System.Drawing.Point(0, 23);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(70, 20);
            this.labelDomain.Text = "域：";
            // 
            // textDomain
            // 
            this.textDomain.Location = new System.Drawing.Point(70, 20);
            this.textDomain.Name = "textDomain";
            this.textDomain.Size = new System.Drawing.Size(200, 20);
            this.textDomain.TabIndex = 0;
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(0, 53);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(70, 20);
            this.labelUserName.Text = "用户名：";
            // 
            // textUserName
            // 
            this.textUserName.Location = new System.Drawing.Point(70, 50);
            this.textUserName.Name = "textUserName";
            this.textUserName.Size = new System.Drawing.Size(200, 20);
            this.textUserName.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(0, 83);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(70, 20);
            this.labelPassword.Text = "密码：";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(70, 80);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(200, 20);
            this.textPassword.TabIndex = 2;
            // 
            // buttonLogon
            // 
            this.buttonLogon.Location = new System.Drawing.Point(70, 112);
            this.buttonLogon.Name = "buttonLogon";
            this.buttonLogon.Size = new System.Drawing.Size(100, 26);
            this.buttonLogon.TabIndex = 3;
            this.buttonLogon.Text = "登录";
            this.buttonLogon.Click += new System.EventHandler(this.buttonLogon_Click);
            // 
            // Logon
            // 
            this.ClientSize = new System.Drawing.Size(760, 461);
            this.Controls.Add(this.panelNavConfig);
            this.Controls.Add(this.panelNavLogon);
            this.Controls.Add(this.panelConfig);
            this.Controls.Add(this.panelLogon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Logon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dynamics AX 登录";
            this.panelNavConfig.ResumeLayout(false);
            this.panelNavLogon.ResumeLayout(false);
            this.panelConfig.ResumeLayout(false);
            this.panelLogon.ResumeLayout(false);
            this.panelLogon.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelNavConfig;
        private System.Windows.Forms.Label labelNavConfig;
        private System.Windows.Forms.Panel panelNavLogon;
        private System.Windows.Forms.Label labelNavLogon;
        private System.Windows.Forms.Panel panelConfig;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.ComboBox comboVersion;
        private System.Windows.Forms.ListBox listConfig;
        private System.Windows.Forms.ListView listViewAos;
        private System.Windows.Forms.ColumnHeader columnInstance;
        private System.Windows.Forms.ColumnHeader columnServer;
        private System.Windows.Forms.ColumnHeader columnPort;
        private System.Windows.Forms.PropertyGrid propertyGridConfig;
        private System.Windows.Forms.Panel panelLogon;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textDomain;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.TextBox textUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Button buttonLogon;
    }
}
