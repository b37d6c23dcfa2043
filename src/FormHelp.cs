/*
 * Shows a help window whose read-only rich text box is filled in the constructor from an RTF file
 * picked by the caller's context string. Once the form has loaded, it publishes itself and that
 * text box through static fields of HelpWindowStructure. It clears those fields when closing
 * starts, so between Load and FormClosing they refer to this window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS
{
	public class FormHelp : Form
	{
		/// <summary>
		/// Dispose only disposes this container when it is not null; InitializeComponent here never
		/// assigns it.
		/// </summary>
		private IContainer components;

		private Button button1;

		private RichTextBox richTextBoxHelp;

		/// <summary>
		/// ContextInfo must match a tab name exactly. The first match loads its file and returns.
		/// The files are read from the program's folder, whatever the working directory. Only
		/// IOException is swallowed, so a missing file just leaves the box empty.
		/// </summary>
		public FormHelp(string ContextInfo)
		{
			this.InitializeComponent();
			// The handlers are attached before any file loads, but they fire only when the form is
			// shown and when it is closed, so the content is already in place when Load publishes
			// the text box.
			base.Load += new EventHandler(this.FormHelp_Load);
			base.FormClosing += new FormClosingEventHandler(this.FormHelp_FormClosing);
			// A null or unknown context fails every comparison and reaches the final check, which
			// returns with the box left empty.
			if (ContextInfo == "tabMainFrequencyInformation")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FrequencyInformation.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				// Each branch returns, so at most one file is loaded even if a later branch could
				// also match.
				return;
			}
			if (ContextInfo == "tabPathLossCalculatorInfo")
			{
				try
				{
					// RichTextBox.LoadFile raises ArgumentException for a file that is not valid
					// RTF, and that exception is not caught here, so it leaves the constructor.
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalculatorInfo.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossFreeSpace")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeSpaceModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossITUTerrain")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ITUTerrainModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossWeissberger")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeissbergerModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossHataUrban")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataUrbanModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossHataSuburban")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataSuburbanModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossHataOpen")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataOpenModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossCOSTExtendedHata")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataExtendedModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossCOSTWI")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "COSTWIModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabPathLossCOSTWILoS")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "COSTWILoSModel.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabMainDistancePowerPrediction")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DistancePowerPrediction.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabMainAntennaLengthFrequencyCalculator")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AntennaLengthFrequencyCalculator.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabMainDishPropertiesCalculator")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DishPropertiesCalculator.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabMain3DCoverageMapElevationData")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3DCoverageMapElevationData.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			if (ContextInfo == "tabMainLineOfSightGraph")
			{
				try
				{
					this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LineofSightGraph.rtf"));
				}
				catch (System.IO.IOException)
				{
				}
				return;
			}
			// The instructions tab is the only context that loads HelpNotAvailable.rtf; any other
			// text not matched above leaves the box empty.
			if (ContextInfo != "tabMainInstructions")
			{
				return;
			}
			try
			{
				this.richTextBoxHelp.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HelpNotAvailable.rtf"));
			}
			catch (System.IO.IOException)
			{
			}
		}

		/// <summary>
		/// Close is called explicitly because a button's DialogResult closes a form only when it
		/// was shown modally; this also works when the form is shown modelessly.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// These three fields are set together so that other code reading ActiveHelpWindow as true
		/// also finds a non-null text box and form.
		/// </summary>
		private void FormHelp_Load(object sender, System.EventArgs e)
		{
			HelpWindowStructure.ActiveHelpWindow = true;
			HelpWindowStructure.ActiveHelpWindowRichTextBox = this.richTextBoxHelp;
			HelpWindowStructure.ActiveHelpForm = this;
		}

		/// <summary>
		/// The parameter is EventArgs, yet it still binds to FormClosingEventHandler because
		/// delegates accept a handler whose parameter is a base type of FormClosingEventArgs.
		/// </summary>
		private void FormHelp_FormClosing(object sender, System.EventArgs e)
		{
			HelpWindowStructure.ActiveHelpWindow = false;
			HelpWindowStructure.ActiveHelpWindowRichTextBox = null;
			HelpWindowStructure.ActiveHelpForm = null;
		}

		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in every case, including when only unmanaged cleanup is requested.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The button is both AcceptButton and CancelButton, so Enter and Esc close the form as
		/// well. With ControlBox off, the title bar offers no close box. StartPosition is Manual,
		/// so the form opens at whatever Location is set before it is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.richTextBoxHelp = new RichTextBox();
			this.SuspendLayout();
			this.button1.DialogResult = DialogResult.Cancel;
			this.button1.Location = new Point(440, 201);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Close";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.richTextBoxHelp.BackColor = Color.White;
			this.richTextBoxHelp.Location = new Point(12, 12);
			this.richTextBoxHelp.Name = "richTextBoxHelp";
			this.richTextBoxHelp.ReadOnly = true;
			this.richTextBoxHelp.Size = new Size(503, 183);
			this.richTextBoxHelp.TabIndex = 3;
			this.richTextBoxHelp.Text = "";
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new Size(526, 230);
			this.ControlBox = false;
			base.Controls.Add(this.richTextBoxHelp);
			base.Controls.Add(this.button1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(542, 268);
			base.Name = "FormHelp";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "RadioWORKS -- Help";
			this.ResumeLayout(false);
		}
	}
}
