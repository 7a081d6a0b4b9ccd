namespace CognitiveControls.TestHarness
{
	partial class SplineGraphTestHarness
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.rdHorizontal = new System.Windows.Forms.RadioButton();
			this.rdVertical = new System.Windows.Forms.RadioButton();
			this.panelOrientation = new System.Windows.Forms.Panel();
			this.panelGraphControls = new System.Windows.Forms.Panel();
			this.txtMaximum = new System.Windows.Forms.TextBox();
			this.txtMinimum = new System.Windows.Forms.TextBox();
			this.txtStep = new System.Windows.Forms.TextBox();
			this.panelDataControls = new System.Windows.Forms.Panel();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.ddProperty = new System.Windows.Forms.ComboBox();
			this.ddMeasure = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ddDataSet = new System.Windows.Forms.ComboBox();
			this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			this.splineGraphControl1 = new VeldeZo.Components.CognitiveControls.Graph.SplineGraphControl();
			this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
			this.mapDirectionControl1 = new VeldeZo.Components.CognitiveControls.Map.MapDirectionControl();
			this.btnFit = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.panelOrientation.SuspendLayout();
			this.panelGraphControls.SuspendLayout();
			this.panelDataControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(1, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Minimum";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(1, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Maximum";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(1, 70);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Step";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(1, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Orientation";
			// 
			// rdHorizontal
			// 
			this.rdHorizontal.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdHorizontal.AutoSize = true;
			this.rdHorizontal.Checked = true;
			this.rdHorizontal.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.rdHorizontal.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.rdHorizontal.Location = new System.Drawing.Point(3, 3);
			this.rdHorizontal.Name = "rdHorizontal";
			this.rdHorizontal.Size = new System.Drawing.Size(64, 23);
			this.rdHorizontal.TabIndex = 8;
			this.rdHorizontal.TabStop = true;
			this.rdHorizontal.Text = "Horizontal";
			this.rdHorizontal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdHorizontal.UseVisualStyleBackColor = true;
			this.rdHorizontal.CheckedChanged += new System.EventHandler(this.rdHorizontal_CheckedChanged);
			// 
			// rdVertical
			// 
			this.rdVertical.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdVertical.AutoSize = true;
			this.rdVertical.Location = new System.Drawing.Point(66, 3);
			this.rdVertical.Name = "rdVertical";
			this.rdVertical.Size = new System.Drawing.Size(52, 23);
			this.rdVertical.TabIndex = 9;
			this.rdVertical.Text = "Vertical";
			this.rdVertical.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdVertical.UseVisualStyleBackColor = true;
			this.rdVertical.CheckedChanged += new System.EventHandler(this.rdVertical_CheckedChanged);
			// 
			// panelOrientation
			// 
			this.panelOrientation.Controls.Add(this.rdHorizontal);
			this.panelOrientation.Controls.Add(this.rdVertical);
			this.panelOrientation.Location = new System.Drawing.Point(59, 100);
			this.panelOrientation.Name = "panelOrientation";
			this.panelOrientation.Size = new System.Drawing.Size(124, 30);
			this.panelOrientation.TabIndex = 10;
			// 
			// panelGraphControls
			// 
			this.panelGraphControls.Controls.Add(this.txtMaximum);
			this.panelGraphControls.Controls.Add(this.panelOrientation);
			this.panelGraphControls.Controls.Add(this.txtMinimum);
			this.panelGraphControls.Controls.Add(this.label4);
			this.panelGraphControls.Controls.Add(this.txtStep);
			this.panelGraphControls.Controls.Add(this.label3);
			this.panelGraphControls.Controls.Add(this.label1);
			this.panelGraphControls.Controls.Add(this.label2);
			this.panelGraphControls.Location = new System.Drawing.Point(4, 158);
			this.panelGraphControls.Name = "panelGraphControls";
			this.panelGraphControls.Size = new System.Drawing.Size(190, 143);
			this.panelGraphControls.TabIndex = 11;
			// 
			// txtMaximum
			// 
			this.txtMaximum.Location = new System.Drawing.Point(65, 44);
			this.txtMaximum.Name = "txtMaximum";
			this.txtMaximum.Size = new System.Drawing.Size(100, 20);
			this.txtMaximum.TabIndex = 2;
			this.txtMaximum.Leave += new System.EventHandler(this.txtMaximum_Leave);
			// 
			// txtMinimum
			// 
			this.txtMinimum.Location = new System.Drawing.Point(65, 18);
			this.txtMinimum.Name = "txtMinimum";
			this.txtMinimum.Size = new System.Drawing.Size(100, 20);
			this.txtMinimum.TabIndex = 1;
			this.txtMinimum.Leave += new System.EventHandler(this.txtMinimum_Leave);
			// 
			// txtStep
			// 
			this.txtStep.Location = new System.Drawing.Point(65, 70);
			this.txtStep.Name = "txtStep";
			this.txtStep.Size = new System.Drawing.Size(100, 20);
			this.txtStep.TabIndex = 3;
			this.txtStep.Leave += new System.EventHandler(this.txtStep_Leave);
			// 
			// panelDataControls
			// 
			this.panelDataControls.Controls.Add(this.btnUpdate);
			this.panelDataControls.Controls.Add(this.ddProperty);
			this.panelDataControls.Controls.Add(this.ddMeasure);
			this.panelDataControls.Controls.Add(this.label7);
			this.panelDataControls.Controls.Add(this.label6);
			this.panelDataControls.Controls.Add(this.label5);
			this.panelDataControls.Controls.Add(this.ddDataSet);
			this.panelDataControls.Location = new System.Drawing.Point(2, 12);
			this.panelDataControls.Name = "panelDataControls";
			this.panelDataControls.Size = new System.Drawing.Size(330, 140);
			this.panelDataControls.TabIndex = 12;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(228, 72);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnUpdate.Size = new System.Drawing.Size(75, 23);
			this.btnUpdate.TabIndex = 6;
			this.btnUpdate.Text = "Update";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// ddProperty
			// 
			this.ddProperty.BackColor = System.Drawing.Color.White;
			this.ddProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ddProperty.FormattingEnabled = true;
			this.ddProperty.Location = new System.Drawing.Point(89, 72);
			this.ddProperty.Name = "ddProperty";
			this.ddProperty.Size = new System.Drawing.Size(133, 21);
			this.ddProperty.TabIndex = 5;
			// 
			// ddMeasure
			// 
			this.ddMeasure.BackColor = System.Drawing.Color.White;
			this.ddMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddMeasure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ddMeasure.FormattingEnabled = true;
			this.ddMeasure.Location = new System.Drawing.Point(89, 42);
			this.ddMeasure.Name = "ddMeasure";
			this.ddMeasure.Size = new System.Drawing.Size(133, 21);
			this.ddMeasure.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 75);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Property Value";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Measure Value";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Data Set";
			// 
			// ddDataSet
			// 
			this.ddDataSet.BackColor = System.Drawing.Color.White;
			this.ddDataSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddDataSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ddDataSet.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ddDataSet.FormattingEnabled = true;
			this.ddDataSet.Location = new System.Drawing.Point(89, 10);
			this.ddDataSet.Name = "ddDataSet";
			this.ddDataSet.Size = new System.Drawing.Size(224, 21);
			this.ddDataSet.TabIndex = 0;
			this.ddDataSet.SelectedIndexChanged += new System.EventHandler(this.ddDataSet_SelectedIndexChanged);
			// 
			// elementHost1
			// 
			this.elementHost1.BackColor = System.Drawing.Color.White;
			this.elementHost1.Dock = System.Windows.Forms.DockStyle.Right;
			this.elementHost1.Location = new System.Drawing.Point(338, 0);
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Size = new System.Drawing.Size(600, 600);
			this.elementHost1.TabIndex = 0;
			this.elementHost1.Text = "elementHost1";
			this.elementHost1.Child = this.splineGraphControl1;
			// 
			// elementHost2
			// 
			this.elementHost2.BackColor = System.Drawing.Color.White;
			this.elementHost2.Location = new System.Drawing.Point(4, 325);
			this.elementHost2.Name = "elementHost2";
			this.elementHost2.Size = new System.Drawing.Size(315, 263);
			this.elementHost2.TabIndex = 13;
			this.elementHost2.Text = "elementHost2";
			this.elementHost2.Child = this.mapDirectionControl1;
			// 
			// btnFit
			// 
			this.btnFit.Location = new System.Drawing.Point(200, 166);
			this.btnFit.Name = "btnFit";
			this.btnFit.Size = new System.Drawing.Size(123, 49);
			this.btnFit.TabIndex = 7;
			this.btnFit.Text = "Fit Line";
			this.btnFit.UseVisualStyleBackColor = true;
			this.btnFit.Click += new System.EventHandler(this.btnFit_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(200, 228);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(123, 49);
			this.btnReset.TabIndex = 14;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// SplineGraphTestHarness
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(938, 600);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnFit);
			this.Controls.Add(this.elementHost2);
			this.Controls.Add(this.panelDataControls);
			this.Controls.Add(this.panelGraphControls);
			this.Controls.Add(this.elementHost1);
			this.Name = "SplineGraphTestHarness";
			this.Text = "SplineGraph Test Harness";
			this.SizeChanged += new System.EventHandler(this.SplineGraphTestHarness_SizeChanged);
			this.panelOrientation.ResumeLayout(false);
			this.panelOrientation.PerformLayout();
			this.panelGraphControls.ResumeLayout(false);
			this.panelGraphControls.PerformLayout();
			this.panelDataControls.ResumeLayout(false);
			this.panelDataControls.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Integration.ElementHost elementHost1;
		private VeldeZo.Components.CognitiveControls.Graph.SplineGraphControl splineGraphControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton rdHorizontal;
		private System.Windows.Forms.RadioButton rdVertical;
		private System.Windows.Forms.Panel panelOrientation;
		private System.Windows.Forms.Panel panelGraphControls;
		private System.Windows.Forms.Panel panelDataControls;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.ComboBox ddProperty;
		private System.Windows.Forms.ComboBox ddMeasure;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox ddDataSet;
		private System.Windows.Forms.TextBox txtMaximum;
		private System.Windows.Forms.TextBox txtMinimum;
		private System.Windows.Forms.TextBox txtStep;
		private System.Windows.Forms.Integration.ElementHost elementHost2;
		private VeldeZo.Components.CognitiveControls.Map.MapDirectionControl mapDirectionControl1;
		private System.Windows.Forms.Button btnFit;
        private System.Windows.Forms.Button btnReset;
    }
}
