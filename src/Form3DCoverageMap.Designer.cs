using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RadioWORKS
{
    partial class Form3DCoverageMap
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3DCoverageMap));
            this.buttonClose = new System.Windows.Forms.Button();
            this.trackBarMain = new CustomTrackBar();
            this.OpenGlControlMain = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.labelPlus = new System.Windows.Forms.Label();
            this.labelMinus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTXHeight = new System.Windows.Forms.Label();
            this.labelElevation = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.labelMapView = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPointName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonHard = new System.Windows.Forms.RadioButton();
            this.radioButtonMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonSoft = new System.Windows.Forms.RadioButton();
            this.radioButtonOff = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.labelMousePointer = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMain)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(438, 698);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.button1_Click);
            // 
            // trackBarMain
            // 
            this.trackBarMain.LargeChange = 1;
            this.trackBarMain.Location = new System.Drawing.Point(519, 191);
            this.trackBarMain.Maximum = 5;
            this.trackBarMain.Minimum = 1;
            this.trackBarMain.Name = "trackBarMain";
            this.trackBarMain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarMain.Size = new System.Drawing.Size(45, 161);
            this.trackBarMain.TabIndex = 0;
            this.trackBarMain.TabStop = false;
            this.trackBarMain.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarMain.Value = 1;
            // 
            // OpenGlControlMain
            // 
            this.OpenGlControlMain.AccumBits = ((byte)(0));
            this.OpenGlControlMain.AutoCheckErrors = false;
            this.OpenGlControlMain.AutoFinish = false;
            this.OpenGlControlMain.AutoMakeCurrent = true;
            this.OpenGlControlMain.AutoSwapBuffers = true;
            this.OpenGlControlMain.BackColor = System.Drawing.Color.Black;
            this.OpenGlControlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OpenGlControlMain.ColorBits = ((byte)(32));
            this.OpenGlControlMain.DepthBits = ((byte)(16));
            this.OpenGlControlMain.Location = new System.Drawing.Point(13, 25);
            this.OpenGlControlMain.Name = "OpenGlControlMain";
            this.OpenGlControlMain.Size = new System.Drawing.Size(500, 500);
            this.OpenGlControlMain.StencilBits = ((byte)(0));
            this.OpenGlControlMain.TabIndex = 3;
            this.OpenGlControlMain.TabStop = false;
            // 
            // labelPlus
            // 
            this.labelPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus.Location = new System.Drawing.Point(526, 168);
            this.labelPlus.Name = "labelPlus";
            this.labelPlus.Size = new System.Drawing.Size(25, 21);
            this.labelPlus.TabIndex = 5;
            this.labelPlus.Text = "+";
            this.labelPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus.Click += new System.EventHandler(this.labelPlus_Click);
            // 
            // labelMinus
            // 
            this.labelMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinus.Location = new System.Drawing.Point(526, 346);
            this.labelMinus.Name = "labelMinus";
            this.labelMinus.Size = new System.Drawing.Size(25, 25);
            this.labelMinus.TabIndex = 6;
            this.labelMinus.Text = "-";
            this.labelMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinus.Click += new System.EventHandler(this.labelMinus_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "Map View:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "Latitude:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(45, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Longitude:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(45, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "Elevation:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(45, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "TX Height:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTXHeight
            // 
            this.labelTXHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTXHeight.ForeColor = System.Drawing.Color.Blue;
            this.labelTXHeight.Location = new System.Drawing.Point(119, 96);
            this.labelTXHeight.Name = "labelTXHeight";
            this.labelTXHeight.Size = new System.Drawing.Size(333, 14);
            this.labelTXHeight.TabIndex = 16;
            this.labelTXHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelElevation
            // 
            this.labelElevation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelElevation.ForeColor = System.Drawing.Color.Blue;
            this.labelElevation.Location = new System.Drawing.Point(119, 79);
            this.labelElevation.Name = "labelElevation";
            this.labelElevation.Size = new System.Drawing.Size(333, 14);
            this.labelElevation.TabIndex = 15;
            this.labelElevation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLongitude
            // 
            this.labelLongitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLongitude.ForeColor = System.Drawing.Color.Blue;
            this.labelLongitude.Location = new System.Drawing.Point(119, 62);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(333, 14);
            this.labelLongitude.TabIndex = 14;
            this.labelLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLatitude
            // 
            this.labelLatitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLatitude.ForeColor = System.Drawing.Color.Blue;
            this.labelLatitude.Location = new System.Drawing.Point(119, 45);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(333, 14);
            this.labelLatitude.TabIndex = 13;
            this.labelLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMapView
            // 
            this.labelMapView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMapView.ForeColor = System.Drawing.Color.Blue;
            this.labelMapView.Location = new System.Drawing.Point(119, 28);
            this.labelMapView.Name = "labelMapView";
            this.labelMapView.Size = new System.Drawing.Size(333, 14);
            this.labelMapView.TabIndex = 12;
            this.labelMapView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPointName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelTXHeight);
            this.groupBox1.Controls.Add(this.labelElevation);
            this.groupBox1.Controls.Add(this.labelLongitude);
            this.groupBox1.Controls.Add(this.labelLatitude);
            this.groupBox1.Controls.Add(this.labelMapView);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 574);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(501, 116);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // labelPointName
            // 
            this.labelPointName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPointName.ForeColor = System.Drawing.Color.Blue;
            this.labelPointName.Location = new System.Drawing.Point(119, 11);
            this.labelPointName.Name = "labelPointName";
            this.labelPointName.Size = new System.Drawing.Size(333, 14);
            this.labelPointName.TabIndex = 18;
            this.labelPointName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(45, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Point Name:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonHard);
            this.panel1.Controls.Add(this.radioButtonMedium);
            this.panel1.Controls.Add(this.radioButtonSoft);
            this.panel1.Controls.Add(this.radioButtonOff);
            this.panel1.Location = new System.Drawing.Point(205, 554);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 21);
            this.panel1.TabIndex = 1;
            // 
            // radioButtonHard
            // 
            this.radioButtonHard.Location = new System.Drawing.Point(169, 2);
            this.radioButtonHard.Name = "radioButtonHard";
            this.radioButtonHard.Size = new System.Drawing.Size(52, 18);
            this.radioButtonHard.TabIndex = 3;
            this.radioButtonHard.Text = "Hard";
            this.radioButtonHard.UseVisualStyleBackColor = true;
            this.radioButtonHard.CheckedChanged += new System.EventHandler(this.radioButtonHard_CheckedChanged);
            // 
            // radioButtonMedium
            // 
            this.radioButtonMedium.Location = new System.Drawing.Point(114, 2);
            this.radioButtonMedium.Name = "radioButtonMedium";
            this.radioButtonMedium.Size = new System.Drawing.Size(52, 18);
            this.radioButtonMedium.TabIndex = 2;
            this.radioButtonMedium.Text = "Med.";
            this.radioButtonMedium.UseVisualStyleBackColor = true;
            this.radioButtonMedium.CheckedChanged += new System.EventHandler(this.radioButtonMedium_CheckedChanged);
            // 
            // radioButtonSoft
            // 
            this.radioButtonSoft.Checked = true;
            this.radioButtonSoft.Location = new System.Drawing.Point(59, 2);
            this.radioButtonSoft.Name = "radioButtonSoft";
            this.radioButtonSoft.Size = new System.Drawing.Size(52, 18);
            this.radioButtonSoft.TabIndex = 1;
            this.radioButtonSoft.TabStop = true;
            this.radioButtonSoft.Text = "Soft";
            this.radioButtonSoft.UseVisualStyleBackColor = true;
            this.radioButtonSoft.CheckedChanged += new System.EventHandler(this.radioButtonSoft_CheckedChanged);
            // 
            // radioButtonOff
            // 
            this.radioButtonOff.Location = new System.Drawing.Point(4, 2);
            this.radioButtonOff.Name = "radioButtonOff";
            this.radioButtonOff.Size = new System.Drawing.Size(52, 18);
            this.radioButtonOff.TabIndex = 0;
            this.radioButtonOff.Text = "Off";
            this.radioButtonOff.UseVisualStyleBackColor = true;
            this.radioButtonOff.CheckedChanged += new System.EventHandler(this.radioButtonOff_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(92, 553);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 21);
            this.label6.TabIndex = 19;
            this.label6.Text = "Coverage Overlay:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(357, 698);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 2;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelMousePointer
            // 
            this.labelMousePointer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMousePointer.ForeColor = System.Drawing.Color.Blue;
            this.labelMousePointer.Location = new System.Drawing.Point(13, 528);
            this.labelMousePointer.Name = "labelMousePointer";
            this.labelMousePointer.Size = new System.Drawing.Size(500, 21);
            this.labelMousePointer.TabIndex = 21;
            this.labelMousePointer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInstructions
            // 
            this.labelInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstructions.ForeColor = System.Drawing.Color.Blue;
            this.labelInstructions.Location = new System.Drawing.Point(13, 2);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(540, 21);
            this.labelInstructions.TabIndex = 22;
            this.labelInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form3DCoverageMap
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(558, 729);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.labelMousePointer);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.trackBarMain);
            this.Controls.Add(this.labelMinus);
            this.Controls.Add(this.labelPlus);
            this.Controls.Add(this.OpenGlControlMain);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(574, 767);
            this.Name = "Form3DCoverageMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RadioWORKS - 3D Coverage Map";
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMain)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button buttonClose;
        private CustomTrackBar trackBarMain;
        private Tao.Platform.Windows.SimpleOpenGlControl OpenGlControlMain;
        private Label labelPlus;
        private Label labelMinus;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label labelTXHeight;
        private Label labelElevation;
        private Label labelLongitude;
        private Label labelLatitude;
        private Label labelMapView;
        private GroupBox groupBox1;
        private Panel panel1;
        private RadioButton radioButtonMedium;
        private RadioButton radioButtonSoft;
        private RadioButton radioButtonOff;
        private Label label6;
        private RadioButton radioButtonHard;
        private Label labelPointName;
        private Label label8;
        private Button buttonPrint;
        private Label labelMousePointer;
        private Label labelInstructions;
    }
}
