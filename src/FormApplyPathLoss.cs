/*
 * Works out a radio link budget and keeps it current while any of its five boxes changes. The
 * constructor fills the boxes, attaches one TextChanged handler to all of them and runs
 * CalculateLinkBudget once, and each later edit runs it again. CalculateLinkBudget writes the four
 * budget inputs back to ApplyPathLossWindowStructure, where the next window's constructor reads
 * them. Load and FormClosing set and clear the structure's active-window fields, so outside code
 * can reach this window's path loss box only between those two events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// A link budget for a calculated path loss. The received signal level is transmit power plus
	/// antenna gains minus system losses minus path loss, and the margin is that level less the
	/// receiver sensitivity. While loaded, the window publishes itself and its path loss box through
	/// ApplyPathLossWindowStructure, so the main window's Apply labels write into it.
	/// </summary>
	public class FormApplyPathLoss : Form
	{
		private IContainer components;

		private Button buttonClose;

		private Label labelTransmitPower;
		private Label labelAntennaGain;
		private Label labelSystemLosses;
		private Label labelReceiveSensitivity;
		private Label labelPathLoss;

		private TextBox textBoxTransmitPower;
		private TextBox textBoxAntennaGain;
		private TextBox textBoxSystemLosses;
		private TextBox textBoxReceiveSensitivity;
		private TextBox textBoxPathLoss;

		private Label labelReceivedSignalCaption;
		private Label labelReceivedSignal;
		private Label labelMarginCaption;
		private Label labelMargin;
		private Label labelLinkStatus;

		/// <summary>
		/// The four budget inputs start from the values kept from the last window, and the path
		/// loss box starts with the value passed in.
		/// </summary>
		public FormApplyPathLoss(double pathLoss)
		{
			this.InitializeComponent();
			// These are the values the last window stored, and it stored them only when all five
			// of its boxes parsed as numbers.
			this.textBoxTransmitPower.Text = ApplyPathLossWindowStructure.TransmitPower.ToString();
			this.textBoxAntennaGain.Text = ApplyPathLossWindowStructure.AntennaGain.ToString();
			this.textBoxSystemLosses.Text = ApplyPathLossWindowStructure.SystemLosses.ToString();
			this.textBoxReceiveSensitivity.Text = ApplyPathLossWindowStructure.ReceiveSensitivity.ToString();
			this.textBoxPathLoss.Text = pathLoss.ToString();
			// The handlers are attached after the boxes are filled, so the budget is worked out
			// once below and again on every later change, including one made by an Apply label.
			this.textBoxTransmitPower.TextChanged += new EventHandler(this.textBox_TextChanged);
			this.textBoxAntennaGain.TextChanged += new EventHandler(this.textBox_TextChanged);
			this.textBoxSystemLosses.TextChanged += new EventHandler(this.textBox_TextChanged);
			this.textBoxReceiveSensitivity.TextChanged += new EventHandler(this.textBox_TextChanged);
			this.textBoxPathLoss.TextChanged += new EventHandler(this.textBox_TextChanged);
			base.Load += new EventHandler(this.FormApplyPathLoss_Load);
			base.FormClosing += new FormClosingEventHandler(this.FormApplyPathLoss_FormClosing);
			this.CalculateLinkBudget();
		}

		private void textBox_TextChanged(object sender, EventArgs e)
		{
			this.CalculateLinkBudget();
		}

		/// <summary>
		/// Text that is not a number leaves the results empty and keeps the stored value as it was.
		/// A margin of zero or more closes the link.
		/// </summary>
		private void CalculateLinkBudget()
		{
			double transmitPower;
			double antennaGain;
			double systemLosses;
			double receiveSensitivity;
			double pathLoss;

			// The || chain stops at the first box that fails, and the return comes before the
			// stores below, so a half-typed entry leaves the shared values as they were.
			if (!double.TryParse(this.textBoxTransmitPower.Text, out transmitPower) || !double.TryParse(this.textBoxAntennaGain.Text, out antennaGain) || !double.TryParse(this.textBoxSystemLosses.Text, out systemLosses) || !double.TryParse(this.textBoxReceiveSensitivity.Text, out receiveSensitivity) || !double.TryParse(this.textBoxPathLoss.Text, out pathLoss))
			{
				this.labelReceivedSignal.Text = string.Empty;
				this.labelMargin.Text = string.Empty;
				this.labelLinkStatus.Text = "Every value must be numeric.";
				return;
			}

			// Path loss is not stored, because each window takes it from its constructor argument.
			ApplyPathLossWindowStructure.TransmitPower = transmitPower;
			ApplyPathLossWindowStructure.AntennaGain = antennaGain;
			ApplyPathLossWindowStructure.SystemLosses = systemLosses;
			ApplyPathLossWindowStructure.ReceiveSensitivity = receiveSensitivity;

			// For example, 20 dBm power, 30 dBi gains, 3 dB losses and 120 dB path loss give 20 +
			// 30 - 3 - 120 = -73 dBm; with a sensitivity of -85 dBm the margin is -73 - (-85) = 12
			// dB.
			double receivedSignal = transmitPower + antennaGain - systemLosses - pathLoss;
			double margin = receivedSignal - receiveSensitivity;

			this.labelReceivedSignal.Text = string.Format("{0:N2}", receivedSignal) + " dBm";
			this.labelMargin.Text = string.Format("{0:N2}", margin) + " dB";
			// A margin of exactly 0 dB counts as closing.
			if (margin >= 0)
			{
				this.labelLinkStatus.Text = "The link closes.";
			}
			else
			{
				this.labelLinkStatus.Text = "The link does not close.";
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Shown with Show, so the button's DialogResult alone would not close the window.
			this.Close();
		}

		private void FormApplyPathLoss_Load(object sender, EventArgs e)
		{
			ApplyPathLossWindowStructure.ActiveApplyPathLossWindow = true;
			// Load runs when the window is first shown, so until then the structure does not point
			// at this window.
			ApplyPathLossWindowStructure.ActiveCalculatedPathLossTextBox = this.textBoxPathLoss;
			ApplyPathLossWindowStructure.ActiveApplyPathLossForm = this;
		}

		/// <summary>
		/// All three shared fields are cleared together, so no Apply label writes into a closed
		/// window.
		/// </summary>
		private void FormApplyPathLoss_FormClosing(object sender, FormClosingEventArgs e)
		{
			ApplyPathLossWindowStructure.ActiveApplyPathLossWindow = false;
			ApplyPathLossWindowStructure.ActiveCalculatedPathLossTextBox = null;
			ApplyPathLossWindowStructure.ActiveApplyPathLossForm = null;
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
		/// Escape clicks buttonClose through CancelButton, so it closes the window the same way as
		/// the button.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonClose = new Button();
			this.labelTransmitPower = new Label();
			this.labelAntennaGain = new Label();
			this.labelSystemLosses = new Label();
			this.labelReceiveSensitivity = new Label();
			this.labelPathLoss = new Label();
			this.textBoxTransmitPower = new TextBox();
			this.textBoxAntennaGain = new TextBox();
			this.textBoxSystemLosses = new TextBox();
			this.textBoxReceiveSensitivity = new TextBox();
			this.textBoxPathLoss = new TextBox();
			this.labelReceivedSignalCaption = new Label();
			this.labelReceivedSignal = new Label();
			this.labelMarginCaption = new Label();
			this.labelMargin = new Label();
			this.labelLinkStatus = new Label();
			this.SuspendLayout();
			this.labelTransmitPower.Location = new Point(12, 15);
			this.labelTransmitPower.Name = "labelTransmitPower";
			this.labelTransmitPower.Size = new Size(170, 13);
			this.labelTransmitPower.TabIndex = 0;
			this.labelTransmitPower.Text = "Transmit Power (dBm):";
			this.textBoxTransmitPower.Location = new Point(188, 12);
			this.textBoxTransmitPower.Name = "textBoxTransmitPower";
			this.textBoxTransmitPower.Size = new Size(90, 20);
			this.textBoxTransmitPower.TabIndex = 1;
			this.labelAntennaGain.Location = new Point(12, 41);
			this.labelAntennaGain.Name = "labelAntennaGain";
			this.labelAntennaGain.Size = new Size(170, 13);
			this.labelAntennaGain.TabIndex = 2;
			this.labelAntennaGain.Text = "Antenna Gains, TX + RX (dBi):";
			this.textBoxAntennaGain.Location = new Point(188, 38);
			this.textBoxAntennaGain.Name = "textBoxAntennaGain";
			this.textBoxAntennaGain.Size = new Size(90, 20);
			this.textBoxAntennaGain.TabIndex = 3;
			this.labelSystemLosses.Location = new Point(12, 67);
			this.labelSystemLosses.Name = "labelSystemLosses";
			this.labelSystemLosses.Size = new Size(170, 13);
			this.labelSystemLosses.TabIndex = 4;
			this.labelSystemLosses.Text = "System Losses (dB):";
			this.textBoxSystemLosses.Location = new Point(188, 64);
			this.textBoxSystemLosses.Name = "textBoxSystemLosses";
			this.textBoxSystemLosses.Size = new Size(90, 20);
			this.textBoxSystemLosses.TabIndex = 5;
			this.labelReceiveSensitivity.Location = new Point(12, 93);
			this.labelReceiveSensitivity.Name = "labelReceiveSensitivity";
			this.labelReceiveSensitivity.Size = new Size(170, 13);
			this.labelReceiveSensitivity.TabIndex = 6;
			this.labelReceiveSensitivity.Text = "Receiver Sensitivity (dBm):";
			this.textBoxReceiveSensitivity.Location = new Point(188, 90);
			this.textBoxReceiveSensitivity.Name = "textBoxReceiveSensitivity";
			this.textBoxReceiveSensitivity.Size = new Size(90, 20);
			this.textBoxReceiveSensitivity.TabIndex = 7;
			this.labelPathLoss.Location = new Point(12, 119);
			this.labelPathLoss.Name = "labelPathLoss";
			this.labelPathLoss.Size = new Size(170, 13);
			this.labelPathLoss.TabIndex = 8;
			this.labelPathLoss.Text = "Calculated Path Loss (dB):";
			this.textBoxPathLoss.Location = new Point(188, 116);
			this.textBoxPathLoss.Name = "textBoxPathLoss";
			this.textBoxPathLoss.Size = new Size(90, 20);
			this.textBoxPathLoss.TabIndex = 9;
			this.labelReceivedSignalCaption.Location = new Point(300, 15);
			this.labelReceivedSignalCaption.Name = "labelReceivedSignalCaption";
			this.labelReceivedSignalCaption.Size = new Size(210, 13);
			this.labelReceivedSignalCaption.TabIndex = 10;
			this.labelReceivedSignalCaption.Text = "Received Signal Level:";
			this.labelReceivedSignal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.labelReceivedSignal.Location = new Point(300, 33);
			this.labelReceivedSignal.Name = "labelReceivedSignal";
			this.labelReceivedSignal.Size = new Size(210, 13);
			this.labelReceivedSignal.TabIndex = 11;
			this.labelMarginCaption.Location = new Point(300, 67);
			this.labelMarginCaption.Name = "labelMarginCaption";
			this.labelMarginCaption.Size = new Size(210, 13);
			this.labelMarginCaption.TabIndex = 12;
			this.labelMarginCaption.Text = "Margin Over Receiver Sensitivity:";
			this.labelMargin.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.labelMargin.Location = new Point(300, 85);
			this.labelMargin.Name = "labelMargin";
			this.labelMargin.Size = new Size(210, 13);
			this.labelMargin.TabIndex = 13;
			this.labelLinkStatus.Location = new Point(300, 119);
			this.labelLinkStatus.Name = "labelLinkStatus";
			this.labelLinkStatus.Size = new Size(210, 30);
			this.labelLinkStatus.TabIndex = 14;
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.Location = new Point(440, 201);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.TabIndex = 15;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(526, 230);
			base.Controls.Add(this.labelTransmitPower);
			base.Controls.Add(this.textBoxTransmitPower);
			base.Controls.Add(this.labelAntennaGain);
			base.Controls.Add(this.textBoxAntennaGain);
			base.Controls.Add(this.labelSystemLosses);
			base.Controls.Add(this.textBoxSystemLosses);
			base.Controls.Add(this.labelReceiveSensitivity);
			base.Controls.Add(this.textBoxReceiveSensitivity);
			base.Controls.Add(this.labelPathLoss);
			base.Controls.Add(this.textBoxPathLoss);
			base.Controls.Add(this.labelReceivedSignalCaption);
			base.Controls.Add(this.labelReceivedSignal);
			base.Controls.Add(this.labelMarginCaption);
			base.Controls.Add(this.labelMargin);
			base.Controls.Add(this.labelLinkStatus);
			base.Controls.Add(this.buttonClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "FormApplyPathLoss";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "RadioWORKS -- Apply Path Loss";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
