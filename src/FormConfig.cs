/*
 * Edits the unit system, the proxy settings and the GeoData service address. The constructor
 * copies the values in use from Globals and ProxyDataStructure into the controls. OK writes every
 * setting to the per-user config file, copies them into those two holders, then runs the main
 * window's steps through Invoke; the unit conversion steps run only when the unit choice differs
 * from the one in use. Cancel leaves both the file and the settings in use untouched.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// The options dialog for the settings FormMain_Load reads: the unit system, the proxy server
	/// and the GeoData service address. OK writes them to the user's config file, puts them in
	/// Globals and ProxyDataStructure, rebuilds the proxy, and after a unit change has the main
	/// window convert its boxes and refresh its tooltips, ranges and results.
	/// </summary>
	public class FormConfig : Form
	{
		private IContainer components;

		private GroupBox groupBoxUnitsOfMeasurement;
		private RadioButton radioButtonUS;
		private RadioButton radioButtonMetric;

		private GroupBox groupBoxProxyServer;
		private CheckBox checkBoxUseProxyServer;
		private CheckBox checkBoxUseDefaultCredentials;
		private Label labelProxyServerAddress;
		private Label labelProxyServerPort;
		private Label labelProxyServerDomain;
		private Label labelProxyServerUsername;
		private Label labelProxyServerPassword;
		private TextBox textBoxProxyServerAddress;
		private TextBox textBoxProxyServerPort;
		private TextBox textBoxProxyServerDomain;
		private TextBox textBoxProxyServerUsername;
		private TextBox textBoxProxyServerPassword;

		private GroupBox groupBoxGeodataService;
		private Label labelGeodataServiceURL;
		private TextBox textBoxGeodataServiceURL;

		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>
		/// The boxes start with the settings in use, which FormMain_Load read from the config file.
		/// </summary>
		public FormConfig()
		{
			this.InitializeComponent();
			// Any value other than exactly "Metric" selects US, so an unknown setting shows as US
			// and is written back as "US" if OK is pressed.
			if (Globals.UnitsOfMeasurement == "Metric")
			{
				this.radioButtonMetric.Checked = true;
			}
			else
			{
				this.radioButtonUS.Checked = true;
			}
			this.checkBoxUseProxyServer.Checked = ProxyDataStructure.UseProxy;
			this.checkBoxUseDefaultCredentials.Checked = ProxyDataStructure.UseDefaultCredentials;
			this.textBoxProxyServerAddress.Text = ProxyDataStructure.ProxyAddress;
			this.textBoxProxyServerPort.Text = ProxyDataStructure.ProxyPort.ToString();
			this.textBoxProxyServerDomain.Text = ProxyDataStructure.ProxyDomain;
			this.textBoxProxyServerUsername.Text = ProxyDataStructure.ProxyUsername;
			this.textBoxProxyServerPassword.Text = ProxyDataStructure.ProxyPassword;
			this.textBoxGeodataServiceURL.Text = Globals.GeodataServiceURL;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			string strUnitsOfMeasurement = this.radioButtonMetric.Checked ? "Metric" : "US";
			// Compared before Globals is overwritten below, after which both values would match.
			bool blnUnitsChanged = (strUnitsOfMeasurement != Globals.UnitsOfMeasurement);

			// A port that is not a whole number is kept as 0, as FormMain_Load treats it.
			int intProxyServerPort;
			if (!int.TryParse(this.textBoxProxyServerPort.Text, out intProxyServerPort))
			{
				intProxyServerPort = 0;
			}

			System.Configuration.ExeConfigurationFileMap ecfMap = new System.Configuration.ExeConfigurationFileMap();
			// The file sits under Globals.UserDataRoot, not beside the executable, and
			// OpenMappedExeConfiguration opens that path as the configuration to edit.
			ecfMap.ExeConfigFilename = Globals.UserDataRoot + "\\RadioWORKS.exe.config";
			Configuration config = ConfigurationManager.OpenMappedExeConfiguration(ecfMap, ConfigurationUserLevel.None);

			// Each key is removed before it is added because AppSettings.Add on an existing key
			// appends the new value to the old one instead of replacing it; Remove on an absent
			// key does nothing.
			config.AppSettings.Settings.Remove("UnitsOfMeasurement");
			config.AppSettings.Settings.Add("UnitsOfMeasurement", strUnitsOfMeasurement);
			config.AppSettings.Settings.Remove("UseProxyServer");
			config.AppSettings.Settings.Add("UseProxyServer", this.checkBoxUseProxyServer.Checked ? "True" : "False");
			config.AppSettings.Settings.Remove("UseDefaultCredentials");
			config.AppSettings.Settings.Add("UseDefaultCredentials", this.checkBoxUseDefaultCredentials.Checked ? "True" : "False");
			config.AppSettings.Settings.Remove("ProxyServerAddress");
			config.AppSettings.Settings.Add("ProxyServerAddress", this.textBoxProxyServerAddress.Text);
			config.AppSettings.Settings.Remove("ProxyServerPort");
			config.AppSettings.Settings.Add("ProxyServerPort", intProxyServerPort.ToString());
			config.AppSettings.Settings.Remove("ProxyServerDomain");
			config.AppSettings.Settings.Add("ProxyServerDomain", this.textBoxProxyServerDomain.Text);
			config.AppSettings.Settings.Remove("ProxyServerUsername");
			config.AppSettings.Settings.Add("ProxyServerUsername", this.textBoxProxyServerUsername.Text);
			config.AppSettings.Settings.Remove("ProxyServerPassword");
			// The password is written as typed; PasswordChar only masks it on screen.
			config.AppSettings.Settings.Add("ProxyServerPassword", this.textBoxProxyServerPassword.Text);
			config.AppSettings.Settings.Remove("GeodataServiceURL");
			config.AppSettings.Settings.Add("GeodataServiceURL", this.textBoxGeodataServiceURL.Text);

			// Modified mode saves the changed settings, and RefreshSection drops the cached
			// appSettings section so later ConfigurationManager reads load it again.
			config.Save(ConfigurationSaveMode.Modified);
			ConfigurationManager.RefreshSection("appSettings");

			// The in-memory copies are set only after the file is saved, so an exception from Save
			// leaves the settings in use unchanged.
			ProxyDataStructure.UseProxy = this.checkBoxUseProxyServer.Checked;
			ProxyDataStructure.UseDefaultCredentials = this.checkBoxUseDefaultCredentials.Checked;
			ProxyDataStructure.ProxyAddress = this.textBoxProxyServerAddress.Text;
			ProxyDataStructure.ProxyPort = intProxyServerPort;
			ProxyDataStructure.ProxyDomain = this.textBoxProxyServerDomain.Text;
			ProxyDataStructure.ProxyUsername = this.textBoxProxyServerUsername.Text;
			ProxyDataStructure.ProxyPassword = this.textBoxProxyServerPassword.Text;
			Globals.GeodataServiceURL = this.textBoxGeodataServiceURL.Text;
			// ConvertUnitsOfMeasurement reads the new system from Globals, so it is set first.
			Globals.UnitsOfMeasurement = strUnitsOfMeasurement;

			// Invoke runs the main window's methods on its own thread, and directly when this
			// dialog already runs there.
			FormMain MainForm = MainFormStructure.ActiveMainForm;
			// The proxy is rebuilt on every OK, whether or not any proxy field changed.
			MainForm.Invoke(MainFormStructure.DelegateInstance_SetupProxy);

			if (blnUnitsChanged)
			{
				// After a unit change four steps run in this order: convert the boxes, set the
				// tooltips, set the calculator info tab, clear the result labels.
				MainForm.Invoke(MainFormStructure.DelegateInstance_ConvertUnitsOfMeasurement);
				MainForm.Invoke(MainFormStructure.DelegateInstance_SetTextBoxToolTips);
				MainForm.Invoke(MainFormStructure.DelegateInstance_SetCalculatorInfoTabData);
				MainForm.Invoke(MainFormStructure.DelegateInstance_ClearResultLabels);
			}

			this.Close();
		}

		/// <summary>
		/// Nothing is written or applied, so the settings in use stay as they were.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter clicks OK through AcceptButton and Escape clicks Cancel through CancelButton, so
		/// both keys take the same paths as the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxUnitsOfMeasurement = new GroupBox();
			this.radioButtonUS = new RadioButton();
			this.radioButtonMetric = new RadioButton();
			this.groupBoxProxyServer = new GroupBox();
			this.checkBoxUseProxyServer = new CheckBox();
			this.checkBoxUseDefaultCredentials = new CheckBox();
			this.labelProxyServerAddress = new Label();
			this.labelProxyServerPort = new Label();
			this.labelProxyServerDomain = new Label();
			this.labelProxyServerUsername = new Label();
			this.labelProxyServerPassword = new Label();
			this.textBoxProxyServerAddress = new TextBox();
			this.textBoxProxyServerPort = new TextBox();
			this.textBoxProxyServerDomain = new TextBox();
			this.textBoxProxyServerUsername = new TextBox();
			this.textBoxProxyServerPassword = new TextBox();
			this.groupBoxGeodataService = new GroupBox();
			this.labelGeodataServiceURL = new Label();
			this.textBoxGeodataServiceURL = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.groupBoxUnitsOfMeasurement.SuspendLayout();
			this.groupBoxProxyServer.SuspendLayout();
			this.groupBoxGeodataService.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxUnitsOfMeasurement
			// 
			this.groupBoxUnitsOfMeasurement.Controls.Add(this.radioButtonUS);
			this.groupBoxUnitsOfMeasurement.Controls.Add(this.radioButtonMetric);
			this.groupBoxUnitsOfMeasurement.Location = new Point(12, 12);
			this.groupBoxUnitsOfMeasurement.Name = "groupBoxUnitsOfMeasurement";
			this.groupBoxUnitsOfMeasurement.Size = new Size(360, 48);
			this.groupBoxUnitsOfMeasurement.TabIndex = 0;
			this.groupBoxUnitsOfMeasurement.TabStop = false;
			this.groupBoxUnitsOfMeasurement.Text = "Units of Measurement";
			this.radioButtonUS.Location = new Point(15, 19);
			this.radioButtonUS.Name = "radioButtonUS";
			this.radioButtonUS.Size = new Size(150, 17);
			this.radioButtonUS.TabIndex = 0;
			this.radioButtonUS.TabStop = true;
			this.radioButtonUS.Text = "US (mi, ft, in)";
			this.radioButtonUS.UseVisualStyleBackColor = true;
			this.radioButtonMetric.Location = new Point(180, 19);
			this.radioButtonMetric.Name = "radioButtonMetric";
			this.radioButtonMetric.Size = new Size(160, 17);
			this.radioButtonMetric.TabIndex = 1;
			this.radioButtonMetric.TabStop = true;
			this.radioButtonMetric.Text = "Metric (km, m, cm)";
			this.radioButtonMetric.UseVisualStyleBackColor = true;
			// 
			// groupBoxProxyServer
			// 
			this.groupBoxProxyServer.Controls.Add(this.checkBoxUseProxyServer);
			this.groupBoxProxyServer.Controls.Add(this.checkBoxUseDefaultCredentials);
			this.groupBoxProxyServer.Controls.Add(this.labelProxyServerAddress);
			this.groupBoxProxyServer.Controls.Add(this.textBoxProxyServerAddress);
			this.groupBoxProxyServer.Controls.Add(this.labelProxyServerPort);
			this.groupBoxProxyServer.Controls.Add(this.textBoxProxyServerPort);
			this.groupBoxProxyServer.Controls.Add(this.labelProxyServerDomain);
			this.groupBoxProxyServer.Controls.Add(this.textBoxProxyServerDomain);
			this.groupBoxProxyServer.Controls.Add(this.labelProxyServerUsername);
			this.groupBoxProxyServer.Controls.Add(this.textBoxProxyServerUsername);
			this.groupBoxProxyServer.Controls.Add(this.labelProxyServerPassword);
			this.groupBoxProxyServer.Controls.Add(this.textBoxProxyServerPassword);
			this.groupBoxProxyServer.Location = new Point(12, 66);
			this.groupBoxProxyServer.Name = "groupBoxProxyServer";
			this.groupBoxProxyServer.Size = new Size(360, 205);
			this.groupBoxProxyServer.TabIndex = 1;
			this.groupBoxProxyServer.TabStop = false;
			this.groupBoxProxyServer.Text = "Proxy Server";
			this.checkBoxUseProxyServer.Location = new Point(15, 19);
			this.checkBoxUseProxyServer.Name = "checkBoxUseProxyServer";
			this.checkBoxUseProxyServer.Size = new Size(320, 17);
			this.checkBoxUseProxyServer.TabIndex = 0;
			this.checkBoxUseProxyServer.Text = "Use a proxy server";
			this.checkBoxUseProxyServer.UseVisualStyleBackColor = true;
			this.checkBoxUseDefaultCredentials.Location = new Point(15, 42);
			this.checkBoxUseDefaultCredentials.Name = "checkBoxUseDefaultCredentials";
			this.checkBoxUseDefaultCredentials.Size = new Size(320, 17);
			this.checkBoxUseDefaultCredentials.TabIndex = 1;
			this.checkBoxUseDefaultCredentials.Text = "Use default credentials";
			this.checkBoxUseDefaultCredentials.UseVisualStyleBackColor = true;
			this.labelProxyServerAddress.Location = new Point(12, 72);
			this.labelProxyServerAddress.Name = "labelProxyServerAddress";
			this.labelProxyServerAddress.Size = new Size(90, 13);
			this.labelProxyServerAddress.TabIndex = 2;
			this.labelProxyServerAddress.Text = "Address:";
			this.textBoxProxyServerAddress.Location = new Point(108, 69);
			this.textBoxProxyServerAddress.Name = "textBoxProxyServerAddress";
			this.textBoxProxyServerAddress.Size = new Size(236, 20);
			this.textBoxProxyServerAddress.TabIndex = 3;
			this.labelProxyServerPort.Location = new Point(12, 98);
			this.labelProxyServerPort.Name = "labelProxyServerPort";
			this.labelProxyServerPort.Size = new Size(90, 13);
			this.labelProxyServerPort.TabIndex = 4;
			this.labelProxyServerPort.Text = "Port:";
			this.textBoxProxyServerPort.Location = new Point(108, 95);
			this.textBoxProxyServerPort.Name = "textBoxProxyServerPort";
			this.textBoxProxyServerPort.Size = new Size(70, 20);
			this.textBoxProxyServerPort.TabIndex = 5;
			this.labelProxyServerDomain.Location = new Point(12, 124);
			this.labelProxyServerDomain.Name = "labelProxyServerDomain";
			this.labelProxyServerDomain.Size = new Size(90, 13);
			this.labelProxyServerDomain.TabIndex = 6;
			this.labelProxyServerDomain.Text = "Domain:";
			this.textBoxProxyServerDomain.Location = new Point(108, 121);
			this.textBoxProxyServerDomain.Name = "textBoxProxyServerDomain";
			this.textBoxProxyServerDomain.Size = new Size(236, 20);
			this.textBoxProxyServerDomain.TabIndex = 7;
			this.labelProxyServerUsername.Location = new Point(12, 150);
			this.labelProxyServerUsername.Name = "labelProxyServerUsername";
			this.labelProxyServerUsername.Size = new Size(90, 13);
			this.labelProxyServerUsername.TabIndex = 8;
			this.labelProxyServerUsername.Text = "User Name:";
			this.textBoxProxyServerUsername.Location = new Point(108, 147);
			this.textBoxProxyServerUsername.Name = "textBoxProxyServerUsername";
			this.textBoxProxyServerUsername.Size = new Size(236, 20);
			this.textBoxProxyServerUsername.TabIndex = 9;
			this.labelProxyServerPassword.Location = new Point(12, 176);
			this.labelProxyServerPassword.Name = "labelProxyServerPassword";
			this.labelProxyServerPassword.Size = new Size(90, 13);
			this.labelProxyServerPassword.TabIndex = 10;
			this.labelProxyServerPassword.Text = "Password:";
			this.textBoxProxyServerPassword.Location = new Point(108, 173);
			this.textBoxProxyServerPassword.Name = "textBoxProxyServerPassword";
			this.textBoxProxyServerPassword.PasswordChar = '*';
			this.textBoxProxyServerPassword.Size = new Size(236, 20);
			this.textBoxProxyServerPassword.TabIndex = 11;
			// 
			// groupBoxGeodataService
			// 
			this.groupBoxGeodataService.Controls.Add(this.labelGeodataServiceURL);
			this.groupBoxGeodataService.Controls.Add(this.textBoxGeodataServiceURL);
			this.groupBoxGeodataService.Location = new Point(12, 277);
			this.groupBoxGeodataService.Name = "groupBoxGeodataService";
			this.groupBoxGeodataService.Size = new Size(360, 52);
			this.groupBoxGeodataService.TabIndex = 2;
			this.groupBoxGeodataService.TabStop = false;
			this.groupBoxGeodataService.Text = "GeoData Service";
			this.labelGeodataServiceURL.Location = new Point(12, 23);
			this.labelGeodataServiceURL.Name = "labelGeodataServiceURL";
			this.labelGeodataServiceURL.Size = new Size(90, 13);
			this.labelGeodataServiceURL.TabIndex = 0;
			this.labelGeodataServiceURL.Text = "Service URL:";
			this.textBoxGeodataServiceURL.Location = new Point(108, 20);
			this.textBoxGeodataServiceURL.Name = "textBoxGeodataServiceURL";
			this.textBoxGeodataServiceURL.Size = new Size(236, 20);
			this.textBoxGeodataServiceURL.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new Point(216, 339);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(297, 339);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// FormConfig
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(384, 374);
			base.Controls.Add(this.groupBoxUnitsOfMeasurement);
			base.Controls.Add(this.groupBoxProxyServer);
			base.Controls.Add(this.groupBoxGeodataService);
			base.Controls.Add(this.buttonOK);
			base.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "FormConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RadioWORKS -- Options";
			this.groupBoxUnitsOfMeasurement.ResumeLayout(false);
			this.groupBoxProxyServer.ResumeLayout(false);
			this.groupBoxProxyServer.PerformLayout();
			this.groupBoxGeodataService.ResumeLayout(false);
			this.groupBoxGeodataService.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
