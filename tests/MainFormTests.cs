/*
 * Drives the main window without user input: private fields are read by name through reflection,
 * dialog FileOk handlers are raised directly instead of showing the dialogs, and a timer answers
 * each modal box while recording its caption and buttons. Every test gets a new form and a random
 * temporary folder, both removed in Dispose along with any forms still open. Tests run one at a
 * time, since each inspects the process-wide Application.OpenForms list. Compress writes a fixed
 * script, ticks the named options, triggers the save handler and returns the written file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YUICompressorGUI.Tests {
  public class MainFormTests : IDisposable {
    const string Source = "function read(record) { var value = record[\"name\"]; return value; }\n";
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly mainForm form = new mainForm();

    public MainFormTests() {
      Directory.CreateDirectory(folder);
    }

    public void Dispose() {
      // The list is copied first because disposing a form removes it from OpenForms; this also
      // closes windows a test left open, such as the output window.
      foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
      form.Dispose();
      Directory.Delete(folder, true);
    }

    static T Field<T>(object owner, string name) {
      // Searches the public and non-public instance fields of the runtime type; an unknown name
      // makes GetField return null, so the call throws.
      return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    static void RaiseFileOk(FileDialog dialog, string fileName) {
      dialog.FileName = fileName;
      // OnFileOk is protected, so it is reached through reflection to fire the FileOk handlers as
      // if the user had confirmed the dialog.
      typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(dialog, new object[] { new CancelEventArgs() });
    }

    // Runs the action while a timer answers each modal box it opens; returns each box's caption and button texts.
    static List<string> Answering(DialogResult answer, Action action) {
      var seen = new List<string>();
      // A Windows Forms timer ticks only while messages are pumped, which here happens inside each
      // modal box's own loop.
      var timer = new Timer { Interval = 100 };
      timer.Tick += delegate {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) {
          seen.Add(box.Text + ": " + string.Join(" ", box.Controls.OfType<Button>().Select(b => b.Text)));
          // Setting DialogResult on a modal form closes it and hands this answer back to the code
          // that opened it.
          box.DialogResult = answer;
        }
      };
      timer.Start();
      try { action(); } finally { timer.Dispose(); }
      return seen;
    }

    List<string> Compress(DialogResult answer, out string saved, params string[] options) {
      string source = Path.Combine(folder, "source.js"), target = Path.Combine(folder, "target.js");
      File.WriteAllText(source, Source);
      Field<TextBox>(form, "sourceFile").Text = source;
      // Options are only ever checked here, so callers uncheck them between calls.
      foreach (string option in options) Field<CheckBox>(form, option).Checked = true;
      var seen = Answering(answer, () => RaiseFileOk(Field<SaveFileDialog>(form, "saveFileDialog"), target));
      saved = File.ReadAllText(target);
      return seen;
    }

    [Fact]
    public void StartOpensTheMainWindowWithItsIcon() {
      Form shown = null;
      var timer = new Timer { Interval = 100 };
      timer.Tick += delegate {
        shown = Application.OpenForms.Cast<Form>().FirstOrDefault();
        if (shown != null) { timer.Stop(); shown.Close(); }
      };
      timer.Start();
      typeof(mainForm).Assembly.EntryPoint.Invoke(null, null);
      timer.Dispose();
      Assert.IsType<mainForm>(shown);
      Assert.Equal("YUI Compressor", shown.Text);
      Assert.Equal(16, shown.Icon.Width);
    }

    [Fact]
    public void BrowsePutsTheChosenFileIntoSourceFile() {
      string chosen = Path.Combine(folder, "chosen.css");
      RaiseFileOk(Field<OpenFileDialog>(form, "openFileDialog"), chosen);
      Assert.Equal(chosen, Field<TextBox>(form, "sourceFile").Text);
    }

    [Fact]
    public void CompressWithoutSourceFileShowsOnlyTheError() {
      form.Show();
      var seen = Answering(DialogResult.OK, () => Field<Button>(form, "compressButton").PerformClick());
      Assert.Equal(new[] { "Error: OK" }, seen);
    }

    [Fact]
    public void CompressSavesTheCompressorsOutputAndAsksToViewItOrShowsItsFailure() {
      string saved;
      var seen = Compress(DialogResult.No, out saved);
      // Trace: record and value become a and b, record["name"] becomes a.name, and a semicolon
      // follows the function.
      Assert.Equal("function read(a){var b=a.name;return b};", saved);
      Assert.Equal(new[] { "Sucess: Yes No" }, seen);
      Assert.Empty(Application.OpenForms.OfType<outputForm>());
      // sourceFile still names this path, so the next save compresses the broken script.
      File.WriteAllText(Path.Combine(folder, "source.js"), "function (record {\n");
      seen = Answering(DialogResult.OK, () => RaiseFileOk(Field<SaveFileDialog>(form, "saveFileDialog"), Path.Combine(folder, "broken.js")));
      Assert.Equal(new[] { "Error: OK" }, seen);
    }

    [Fact]
    public void EachSettingIsHandedToTheCompressor() {
      string saved;
      Compress(DialogResult.No, out saved, "minifyOnly");
      Assert.Equal("function read(record){var value=record.name;return value};", saved);
      Field<CheckBox>(form, "minifyOnly").Checked = false;
      Compress(DialogResult.No, out saved, "preserveSemicolons");
      Assert.Equal("function read(a){var b=a.name;return b;}", saved);
      Field<CheckBox>(form, "preserveSemicolons").Checked = false;
      Compress(DialogResult.No, out saved, "disableOptimizations");
      // Renaming still applies, but the bracket access is kept.
      Assert.Equal("function read(a){var b=a[\"name\"];return b};", saved);
    }

    [Fact]
    public void AnsweringYesShowsWhatTheCompressorPrinted() {
      string saved;
      Compress(DialogResult.Yes, out saved);
      outputForm output = Application.OpenForms.OfType<outputForm>().Single();
      Assert.StartsWith("[INFO]", output.outputTextbox.Text.TrimStart());
    }
  }
}
