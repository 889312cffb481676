namespace YUICompressorGUI {
  partial class mainForm {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.Label sourceFileLabel;
    private System.Windows.Forms.GroupBox Settings;
    private System.Windows.Forms.CheckBox disableOptimizations;
    private System.Windows.Forms.CheckBox preserveSemicolons;
    private System.Windows.Forms.CheckBox minifyOnly;
    private System.Windows.Forms.TextBox sourceFile;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.Button compressButton;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.sourceFileLabel = new System.Windows.Forms.Label();
      this.Settings = new System.Windows.Forms.GroupBox();
      this.disableOptimizations = new System.Windows.Forms.CheckBox();
      this.preserveSemicolons = new System.Windows.Forms.CheckBox();
      this.minifyOnly = new System.Windows.Forms.CheckBox();
      this.sourceFile = new System.Windows.Forms.TextBox();
      this.browseButton = new System.Windows.Forms.Button();
      this.compressButton = new System.Windows.Forms.Button();
      this.Settings.SuspendLayout();
      this.SuspendLayout();
      
      // openFileDialog
      this.openFileDialog.DefaultExt = "js";
      this.openFileDialog.Filter = "Javascript Files|*.js|Stylesheets|*.css";
      this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
      
      // saveFileDialog
      this.saveFileDialog.Filter = "Javascript Files|*.js|Stylesheets|*.css";
      this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
      
      // sourceFileLabel
      this.sourceFileLabel.AutoSize = true;
      this.sourceFileLabel.Location = new System.Drawing.Point(12, 21);
      this.sourceFileLabel.Name = "sourceFileLabel";
      this.sourceFileLabel.Size = new System.Drawing.Size(60, 13);
      this.sourceFileLabel.TabIndex = 0;
      this.sourceFileLabel.Text = "Source File";
      
      // Settings
      this.Settings.Controls.Add(this.disableOptimizations);
      this.Settings.Controls.Add(this.preserveSemicolons);
      this.Settings.Controls.Add(this.minifyOnly);
      this.Settings.Location = new System.Drawing.Point(12, 51);
      this.Settings.Name = "Settings";
      this.Settings.Size = new System.Drawing.Size(268, 111);
      this.Settings.TabIndex = 1;
      this.Settings.TabStop = false;
      this.Settings.Text = "Settings";
      
      // disableOptimizations
      this.disableOptimizations.AutoSize = true;
      this.disableOptimizations.Location = new System.Drawing.Point(15, 76);
      this.disableOptimizations.Name = "disableOptimizations";
      this.disableOptimizations.Size = new System.Drawing.Size(155, 17);
      this.disableOptimizations.TabIndex = 2;
      this.disableOptimizations.Text = "Disable Micro Optimizations";
      this.disableOptimizations.UseVisualStyleBackColor = true;
      
      // preserveSemicolons
      this.preserveSemicolons.AutoSize = true;
      this.preserveSemicolons.Location = new System.Drawing.Point(15, 49);
      this.preserveSemicolons.Name = "preserveSemicolons";
      this.preserveSemicolons.Size = new System.Drawing.Size(190, 17);
      this.preserveSemicolons.TabIndex = 1;
      this.preserveSemicolons.Text = "Preserve Unnecessary Semicolons";
      this.preserveSemicolons.UseVisualStyleBackColor = true;
      
      // minifyOnly
      this.minifyOnly.AutoSize = true;
      this.minifyOnly.Location = new System.Drawing.Point(15, 22);
      this.minifyOnly.Name = "minifyOnly";
      this.minifyOnly.Size = new System.Drawing.Size(172, 17);
      this.minifyOnly.TabIndex = 0;
      this.minifyOnly.Text = "Minify Only (Do Not Obfuscate)";
      this.minifyOnly.UseVisualStyleBackColor = true;
      
      // sourceFile
      this.sourceFile.Location = new System.Drawing.Point(78, 17);
      this.sourceFile.Name = "sourceFile";
      this.sourceFile.Size = new System.Drawing.Size(130, 20);
      this.sourceFile.TabIndex = 2;
      
      // browseButton
      this.browseButton.Location = new System.Drawing.Point(205, 16);
      this.browseButton.Name = "browseButton";
      this.browseButton.Size = new System.Drawing.Size(75, 23);
      this.browseButton.TabIndex = 3;
      this.browseButton.Text = "Browse";
      this.browseButton.UseVisualStyleBackColor = true;
      this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
      
      // compressButton
      this.compressButton.Location = new System.Drawing.Point(107, 173);
      this.compressButton.Name = "compressButton";
      this.compressButton.Size = new System.Drawing.Size(75, 23);
      this.compressButton.TabIndex = 4;
      this.compressButton.Text = "Compress";
      this.compressButton.UseVisualStyleBackColor = true;
      this.compressButton.Click += new System.EventHandler(this.compressButton_Click);
      
      // mainForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(292, 209);
      this.Controls.Add(this.compressButton);
      this.Controls.Add(this.browseButton);
      this.Controls.Add(this.sourceFile);
      this.Controls.Add(this.Settings);
      this.Controls.Add(this.sourceFileLabel);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "YUICompressorGUI";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "YUI Compressor";
      this.Load += new System.EventHandler(this.YUICompressorGUI_Load);
      this.Settings.ResumeLayout(false);
      this.Settings.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
