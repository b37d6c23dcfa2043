using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// The common body of the model detail windows: a read-only box showing the model's help
	/// document, the same file the help window loads for that tab, and a Close button. Each detail
	/// window passes its caption and file name.
	/// </summary>
	public class FormModelDetails : Form
	{
		private IContainer components;

		private Button buttonClose;

		private RichTextBox richTextBoxDetails;

		/// <summary>
		/// The file is read from the program's folder, whatever the working directory. Only
		/// IOException is swallowed, so a missing file just leaves the box empty.
		/// </summary>
		protected FormModelDetails(string title, string fileName)
		{
			this.InitializeComponent();
			this.Text = "RadioWORKS -- " + title;
			try
			{
				this.richTextBoxDetails.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
			}
			catch (System.IO.IOException)
			{
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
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

		private void InitializeComponent()
		{
			this.buttonClose = new Button();
			this.richTextBoxDetails = new RichTextBox();
			this.SuspendLayout();
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.Location = new Point(517, 377);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.richTextBoxDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.richTextBoxDetails.BackColor = Color.White;
			this.richTextBoxDetails.Location = new Point(12, 12);
			this.richTextBoxDetails.Name = "richTextBoxDetails";
			this.richTextBoxDetails.ReadOnly = true;
			this.richTextBoxDetails.Size = new Size(580, 359);
			this.richTextBoxDetails.TabIndex = 0;
			this.richTextBoxDetails.Text = "";
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(604, 412);
			base.Controls.Add(this.richTextBoxDetails);
			base.Controls.Add(this.buttonClose);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(542, 268);
			base.Name = "FormModelDetails";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
