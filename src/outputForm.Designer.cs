namespace YUICompressorGUI {
  partial class outputForm {
    private System.ComponentModel.IContainer components = null;
    public System.Windows.Forms.RichTextBox outputTextbox;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(outputForm));
      this.outputTextbox = new System.Windows.Forms.RichTextBox();
      this.SuspendLayout();
      
      // outputTextbox
      this.outputTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.outputTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.outputTextbox.Location = new System.Drawing.Point(0, 0);
      this.outputTextbox.Name = "outputTextbox";
      this.outputTextbox.ReadOnly = true;
      this.outputTextbox.Size = new System.Drawing.Size(592, 266);
      this.outputTextbox.TabIndex = 0;
      this.outputTextbox.Text = "";
      
      // outputForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(592, 266);
      this.Controls.Add(this.outputTextbox);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "outputForm";
      this.Text = "Output";
      this.ResumeLayout(false);
    }

    #endregion
  }
}
