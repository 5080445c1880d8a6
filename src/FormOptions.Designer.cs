namespace Winformation
{
    partial class FormOptions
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
            this.checkBoxFullRowSelect = new System.Windows.Forms.CheckBox();
            this.checkBoxGridLines = new System.Windows.Forms.CheckBox();
            this.checkBoxLargeFont = new System.Windows.Forms.CheckBox();
            this.checkBoxEmptyRows = new System.Windows.Forms.CheckBox();
            this.checkBoxSeprator = new System.Windows.Forms.CheckBox();
            this.labelColorize = new System.Windows.Forms.Label();
            this.comboBoxColorize = new System.Windows.Forms.ComboBox();
            this.buttonOK = new Winformation.Controls.DarkButton();
            this.buttonCancel = new Winformation.Controls.DarkButton();
            this.SuspendLayout();
            // 
            // checkBoxFullRowSelect
            // 
            this.checkBoxFullRowSelect.AutoSize = true;
            this.checkBoxFullRowSelect.Location = new System.Drawing.Point(20, 18);
            this.checkBoxFullRowSelect.Name = "checkBoxFullRowSelect";
            this.checkBoxFullRowSelect.TabIndex = 0;
            this.checkBoxFullRowSelect.Text = "Full row select";
            this.checkBoxFullRowSelect.UseVisualStyleBackColor = true;
            // 
            // checkBoxGridLines
            // 
            this.checkBoxGridLines.AutoSize = true;
            this.checkBoxGridLines.Location = new System.Drawing.Point(20, 44);
            this.checkBoxGridLines.Name = "checkBoxGridLines";
            this.checkBoxGridLines.TabIndex = 1;
            this.checkBoxGridLines.Text = "Grid lines";
            this.checkBoxGridLines.UseVisualStyleBackColor = true;
            // 
            // checkBoxLargeFont
            // 
            this.checkBoxLargeFont.AutoSize = true;
            this.checkBoxLargeFont.Location = new System.Drawing.Point(20, 70);
            this.checkBoxLargeFont.Name = "checkBoxLargeFont";
            this.checkBoxLargeFont.TabIndex = 2;
            this.checkBoxLargeFont.Text = "Large font";
            this.checkBoxLargeFont.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmptyRows
            // 
            this.checkBoxEmptyRows.AutoSize = true;
            this.checkBoxEmptyRows.Location = new System.Drawing.Point(20, 96);
            this.checkBoxEmptyRows.Name = "checkBoxEmptyRows";
            this.checkBoxEmptyRows.TabIndex = 3;
            this.checkBoxEmptyRows.Text = "Hide empty properties";
            this.checkBoxEmptyRows.UseVisualStyleBackColor = true;
            // 
            // checkBoxSeprator
            // 
            this.checkBoxSeprator.AutoSize = true;
            this.checkBoxSeprator.Location = new System.Drawing.Point(20, 122);
            this.checkBoxSeprator.Name = "checkBoxSeprator";
            this.checkBoxSeprator.TabIndex = 4;
            this.checkBoxSeprator.Text = "Separator row between groups";
            this.checkBoxSeprator.UseVisualStyleBackColor = true;
            // 
            // labelColorize
            // 
            this.labelColorize.AutoSize = true;
            this.labelColorize.Location = new System.Drawing.Point(17, 155);
            this.labelColorize.Name = "labelColorize";
            this.labelColorize.TabIndex = 5;
            this.labelColorize.Text = "Colorize rows:";
            // 
            // comboBoxColorize
            // 
            this.comboBoxColorize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.comboBoxColorize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxColorize.ForeColor = System.Drawing.Color.White;
            this.comboBoxColorize.Items.AddRange(new object[] {
            "None",
            "Alternate rows",
            "By group"});
            this.comboBoxColorize.Location = new System.Drawing.Point(120, 151);
            this.comboBoxColorize.Name = "comboBoxColorize";
            this.comboBoxColorize.Size = new System.Drawing.Size(150, 21);
            this.comboBoxColorize.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.buttonOK.Location = new System.Drawing.Point(104, 192);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 30);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.buttonCancel.Location = new System.Drawing.Point(190, 192);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(290, 238);
            this.Controls.Add(this.checkBoxFullRowSelect);
            this.Controls.Add(this.checkBoxGridLines);
            this.Controls.Add(this.checkBoxLargeFont);
            this.Controls.Add(this.checkBoxEmptyRows);
            this.Controls.Add(this.checkBoxSeprator);
            this.Controls.Add(this.labelColorize);
            this.Controls.Add(this.comboBoxColorize);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxFullRowSelect;
        private System.Windows.Forms.CheckBox checkBoxGridLines;
        private System.Windows.Forms.CheckBox checkBoxLargeFont;
        private System.Windows.Forms.CheckBox checkBoxEmptyRows;
        private System.Windows.Forms.CheckBox checkBoxSeprator;
        private System.Windows.Forms.Label labelColorize;
        private System.Windows.Forms.ComboBox comboBoxColorize;
        private Controls.DarkButton buttonOK;
        private Controls.DarkButton buttonCancel;
    }
}
