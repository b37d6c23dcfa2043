/*
 * Collects two numbers for a Form3DCoverageMap and writes them back to it only when both pass
 * their checks. The constructor fills each CustomTextBox's ExtendedProperties (type, display name,
 * range, tool tips) and pre-fills the boxes from the map. ValidateTextbox later reads the same
 * properties to parse, convert and range-check the text, and SetUnits reads them to pick the tool
 * tips. SetUnits runs once at construction and again on each activation, so the unit label follows
 * Globals.UnitsOfMeasurement even if it changed in the meantime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// Dialog of the 3D coverage map that asks for the transmitter frequency (MHz) and the antenna
	/// height above point 2 (feet or metres, per the units setting). OK sets Frequency and
	/// Point2Height (metres) on the Form3DCoverageMap whose handle it was given.
	/// The height box and the error label are listed in ChildControlStruct while the dialog is open,
	/// so the main window converts the height when the units change and clears the error label.
	/// </summary>
	public class FormSetFrequency : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label labelFrequency;
		private Label labelPoint2Height;
		private Label labelPoint2HeightUnits;
		private Label labelError;
		private CustomTextBox textBoxSetFrequencyFrequency;
		private CustomTextBox textBoxSetFrequencyPoint2Height;
		private Button buttonOK;
		private Button buttonCancel;
		private ToolTip MasterToolTip;
		/// <summary>
		/// Target window found from the handle given to the constructor. It supplies the starting
		/// values and is written only by a successful OK.
		/// </summary>
		private Form3DCoverageMap OwnerMap;

		public FormSetFrequency(IntPtr ownerHandle)
		{
			InitializeComponent();
			// The handle must belong to a Form3DCoverageMap; a control of any other type makes
			// this cast throw.
			OwnerMap = (Form3DCoverageMap)Control.FromHandle(ownerHandle);

			textBoxSetFrequencyFrequency.ExtendedProperties.ExpectedType = "double";
			textBoxSetFrequencyFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
			textBoxSetFrequencyFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
			textBoxSetFrequencyFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
			// The smallest positive minimum makes a frequency of 0 or below fail the range check
			// in ValidateTextbox.
			textBoxSetFrequencyFrequency.ExtendedProperties.MinValue = 0.00000000000000000001;
			textBoxSetFrequencyFrequency.ExtendedProperties.MaxValue = 10000000000000000000;

			textBoxSetFrequencyPoint2Height.ExtendedProperties.ExpectedType = "double";
			textBoxSetFrequencyPoint2Height.ExtendedProperties.DisplayText = "TX / RX Elevation Above Point 2";
			textBoxSetFrequencyPoint2Height.ExtendedProperties.UnitsofMeasurementApply = true;
			textBoxSetFrequencyPoint2Height.ExtendedProperties.UnitType = "FeetMeters";
			textBoxSetFrequencyPoint2Height.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0 ft - 65616 ft";
			textBoxSetFrequencyPoint2Height.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0 m - 20000 m";
			textBoxSetFrequencyPoint2Height.ExtendedProperties.MinValue = 0;
			// MinValue and MaxValue are in metres. ValidateTextbox converts US input to metres
			// before comparing, so both tool tips describe the same limit.
			textBoxSetFrequencyPoint2Height.ExtendedProperties.MaxValue = 20000;

			// Start from the owner's current values (a frequency of 0 means not set yet).
			double frequency = OwnerMap.Frequency;
			double height = OwnerMap.Point2Height;
			if (frequency != 0)
			{
				textBoxSetFrequencyFrequency.Text = frequency.ToString();
			}
			if (Globals.UnitsOfMeasurement == "US")
			{
				// The owner stores metres, and multiplying by 3.2808399 shows feet; for example,
				// 10 m is shown as 32.808399.
				textBoxSetFrequencyPoint2Height.Text = Convert.ToString(height * 3.2808399);
			}
			else if (Globals.UnitsOfMeasurement == "Metric")
			{
				textBoxSetFrequencyPoint2Height.Text = height.ToString();
			}
			SetUnits();

			// Reading Handle creates the handles; the same handles are removed in
			// Form_FormClosing.
			ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height.Add(textBoxSetFrequencyPoint2Height.Handle);
			ChildControlStruct.ChildControlHandles_labelError.Add(labelError.Handle);
			FormClosing += new FormClosingEventHandler(Form_FormClosing);
			// The units may be changed in the main window while this dialog is open.
			Activated += new EventHandler(Form_Activated);
		}

		// Unit label and tool tips for the current units.
		private void SetUnits()
		{
			MasterToolTip.SetToolTip(textBoxSetFrequencyFrequency, textBoxSetFrequencyFrequency.ExtendedProperties.ToolTip);
			if (Globals.UnitsOfMeasurement == "US")
			{
				labelPoint2HeightUnits.Text = "Feet";
				MasterToolTip.SetToolTip(textBoxSetFrequencyPoint2Height, textBoxSetFrequencyPoint2Height.ExtendedProperties.ToolTipUS);
			}
			else if (Globals.UnitsOfMeasurement == "Metric")
			{
				labelPoint2HeightUnits.Text = "Meters";
				MasterToolTip.SetToolTip(textBoxSetFrequencyPoint2Height, textBoxSetFrequencyPoint2Height.ExtendedProperties.ToolTipMetric);
			}
		}

		/// <summary>
		/// Refreshes only the unit label and tool tips. Text already in the height box is not
		/// converted here.
		/// </summary>
		private void Form_Activated(object sender, EventArgs e)
		{
			SetUnits();
		}

		/// <summary>
		/// The checks of the main window's ValidateTextbox for a "double" box: the text must parse,
		/// a unit box in US units is converted from feet to metres, and the (metric) value must lie
		/// within MinValue and MaxValue. A failure is told in the error label and the box is focused
		/// with its text selected.
		/// </summary>
		private bool ValidateTextbox(CustomTextBox TextBox, out double Value)
		{
			// Value stays 0 when parsing fails. The msg check below then skips the range test, so
			// only the format message shows.
			Value = 0;
			string msg = string.Empty;
			string toolTip = TextBox.ExtendedProperties.ToolTip;

			if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
				if (Globals.UnitsOfMeasurement == "US") {
					toolTip = TextBox.ExtendedProperties.ToolTipUS;
				}

				if (Globals.UnitsOfMeasurement == "Metric") {
					toolTip = TextBox.ExtendedProperties.ToolTipMetric;
				}
			}

			try {
				// An empty box also throws FormatException here, so it gets the numeric-value
				// message.
				Value = Convert.ToDouble(TextBox.Text);
				if (TextBox.ExtendedProperties.UnitsofMeasurementApply && Globals.UnitsOfMeasurement == "US" && TextBox.ExtendedProperties.UnitType == "FeetMeters") {
					// Feet are turned into metres before the range check. For example, 65616 ft
					// becomes 19999.7568 m and passes, while 65620 ft becomes 20000.976 m and
					// fails against MaxValue 20000.
					Value = Value * 0.3048;
				}
			}
			catch (FormatException) {
				msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + toolTip;
			}

			if (msg == string.Empty && ((Value < TextBox.ExtendedProperties.MinValue) || (Value > TextBox.ExtendedProperties.MaxValue))) {
				msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + toolTip;
			}

			if (msg != string.Empty) {
				// The label shows a single line of text, so the tool tip's line breaks become
				// single spaces.
				labelError.Text = msg.Replace("\n\n", " ").Replace("\n", " ");
				TextBox.Focus();
				TextBox.SelectAll();
				return false;
			}

			return true;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			double frequency, height;

			// Cleared first so that a message left from an earlier failed attempt disappears once
			// the input is fixed.
			labelError.Text = string.Empty;
			// Frequency is checked before height, and the first failure returns. At most one
			// message shows, and focus lands on that box.
			if (!ValidateTextbox(textBoxSetFrequencyFrequency, out frequency)) {
				return;
			}
			if (!ValidateTextbox(textBoxSetFrequencyPoint2Height, out height)) {
				return;
			}

			// Reached only when both values are valid, so the map never gets one value without the
			// other. The height is already in metres.
			OwnerMap.Frequency = frequency;
			OwnerMap.Point2Height = height;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Form_FormClosing(object sender, EventArgs e)
		{
			// Removes the handles added in the constructor, so the main window stops converting or
			// clearing controls of a closed dialog.
			ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height.Remove(textBoxSetFrequencyPoint2Height.Handle);
			ChildControlStruct.ChildControlHandles_labelError.Remove(labelError.Handle);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelFrequency = new System.Windows.Forms.Label();
			this.labelPoint2Height = new System.Windows.Forms.Label();
			this.labelPoint2HeightUnits = new System.Windows.Forms.Label();
			this.labelError = new System.Windows.Forms.Label();
			this.textBoxSetFrequencyFrequency = new CustomTextBox();
			this.textBoxSetFrequencyPoint2Height = new CustomTextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.MasterToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// labelFrequency
			// 
			this.labelFrequency.AutoSize = true;
			this.labelFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFrequency.Location = new System.Drawing.Point(12, 15);
			this.labelFrequency.Name = "labelFrequency";
			this.labelFrequency.Size = new System.Drawing.Size(107, 13);
			this.labelFrequency.TabIndex = 4;
			this.labelFrequency.Text = "Frequency (MHz):";
			// 
			// textBoxSetFrequencyFrequency
			// 
			this.textBoxSetFrequencyFrequency.Location = new System.Drawing.Point(180, 12);
			this.textBoxSetFrequencyFrequency.Name = "textBoxSetFrequencyFrequency";
			this.textBoxSetFrequencyFrequency.Size = new System.Drawing.Size(100, 20);
			this.textBoxSetFrequencyFrequency.TabIndex = 0;
			// 
			// labelPoint2Height
			// 
			this.labelPoint2Height.AutoSize = true;
			this.labelPoint2Height.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPoint2Height.Location = new System.Drawing.Point(12, 41);
			this.labelPoint2Height.Name = "labelPoint2Height";
			this.labelPoint2Height.Size = new System.Drawing.Size(160, 13);
			this.labelPoint2Height.TabIndex = 5;
			this.labelPoint2Height.Text = "Point 2 TX / RX Height:";
			// 
			// textBoxSetFrequencyPoint2Height
			// 
			this.textBoxSetFrequencyPoint2Height.Location = new System.Drawing.Point(180, 38);
			this.textBoxSetFrequencyPoint2Height.Name = "textBoxSetFrequencyPoint2Height";
			this.textBoxSetFrequencyPoint2Height.Size = new System.Drawing.Size(100, 20);
			this.textBoxSetFrequencyPoint2Height.TabIndex = 1;
			// 
			// labelPoint2HeightUnits
			// 
			this.labelPoint2HeightUnits.AutoSize = true;
			this.labelPoint2HeightUnits.Location = new System.Drawing.Point(286, 41);
			this.labelPoint2HeightUnits.Name = "labelPoint2HeightUnits";
			this.labelPoint2HeightUnits.Size = new System.Drawing.Size(39, 13);
			this.labelPoint2HeightUnits.TabIndex = 6;
			this.labelPoint2HeightUnits.Text = "Meters";
			// 
			// labelError
			// 
			this.labelError.ForeColor = System.Drawing.Color.Red;
			this.labelError.Location = new System.Drawing.Point(12, 66);
			this.labelError.Name = "labelError";
			this.labelError.Size = new System.Drawing.Size(330, 30);
			this.labelError.TabIndex = 7;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(186, 102);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(267, 102);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormSetFrequency
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(354, 137);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelError);
			this.Controls.Add(this.labelPoint2HeightUnits);
			this.Controls.Add(this.textBoxSetFrequencyPoint2Height);
			this.Controls.Add(this.labelPoint2Height);
			this.Controls.Add(this.textBoxSetFrequencyFrequency);
			this.Controls.Add(this.labelFrequency);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetFrequency";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RadioWORKS - Set Frequency";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
