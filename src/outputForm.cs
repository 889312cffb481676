/*
 * Read-only window showing the compressor's stderr text, filled by the main form.
 */
using System.Windows.Forms;

namespace YUICompressorGUI {
  public partial class outputForm : Form {
    public outputForm() {
      InitializeComponent();
    }
  }
}
