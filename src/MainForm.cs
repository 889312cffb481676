/*
 * Collects a source file path and three option checkboxes, then runs the compressor jar through
 * java as a child process. Browse fills the path through the open dialog's FileOk handler.
 * Compress only opens the save dialog, and its FileOk handler builds the command line, runs it,
 * reads stderr and reports by exit code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace YUICompressorGUI {
  public partial class mainForm : Form {
    public mainForm() {
      InitializeComponent();
    }

    private void YUICompressorGUI_Load(object sender, EventArgs e) {

    }

    private void browseButton_Click(object sender, EventArgs e) {
      // Only the open dialog's FileOk handler copies the chosen path into the text box.
      this.openFileDialog.ShowDialog();
    }

    private void compressButton_Click(object sender, EventArgs e) {
      // Only an empty path is rejected here; whitespace or a nonexistent path still reaches the
      // save dialog.
      if (this.sourceFile.Text == "") {
        MessageBox.Show("You must select a source file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // Compression runs only if the user confirms a target, through saveFileDialog_FileOk.
      this.saveFileDialog.ShowDialog();
    }

		private void openFileDialog_FileOk(object sender, CancelEventArgs e)
		{
			this.sourceFile.Text = this.openFileDialog.FileName;
		}

    private void saveFileDialog_FileOk(object sender, CancelEventArgs e) {
      Process ps = new Process();
      ps.EnableRaisingEvents = false;
      ps.StartInfo.UseShellExecute = false;
      ps.StartInfo.RedirectStandardError = true;
      ps.StartInfo.FileName = "java";
      // The jar must sit beside the executable, and quotes are stripped from paths so they stay
      // inside their own quotes; with minifyOnly checked this gives -jar "<dir>\yuicompressor.jar"
      // "<src>" -o "<dst>" -v  --nomunge.
      ps.StartInfo.Arguments = 
        "-jar \"" + 
        Application.StartupPath + 
        System.IO.Path.DirectorySeparatorChar + "yuicompressor.jar\" \"" + 
        this.sourceFile.Text.Replace("\"", "") + 
        "\" -o \"" + 
        this.saveFileDialog.FileName.Replace("\"", "") + 
        "\" -v " + 
        (this.minifyOnly.Checked ? " --nomunge" : "") + 
        (this.preserveSemicolons.Checked ? " --preserve-semi" : "") + 
        (this.disableOptimizations.Checked ? " --disable-optimizations" : "");
      try {
        ps.Start();
      } catch (Win32Exception ex) {
        ps.Dispose();
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // Stderr is read to the end before waiting, so the child cannot stall on a full pipe.
      string output = ps.StandardError.ReadToEnd();
      ps.WaitForExit();
      int exitCode = ps.ExitCode;
      ps.Dispose();

      // A failed run shows what the compressor printed; after a clean exit any stderr text counts as warnings.
      if (exitCode != 0) {
        MessageBox.Show("Compression failed:\n" + output, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if( output != ""){
        DialogResult result = MessageBox.Show("Success. There may be more optimizations available, would you like to view the output?", "Sucess", MessageBoxButtons.YesNo, MessageBoxIcon.Information);


        if (result == DialogResult.Yes) {
          outputForm outputView = new outputForm();
          outputView.ShowInTaskbar = false;
          outputView.TopMost = true;
          outputView.outputTextbox.Text = output;
          outputView.Show();
        }
      }else {
        MessageBox.Show("Success", "Sucess", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
		}
  }
}
