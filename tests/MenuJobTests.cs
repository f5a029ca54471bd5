/*
 * Tests for the File and Help menus, driving Form1 by reflection and answering its modal dialogs
 * with Ui helpers. Printing is checked end to end by waiting for a finished PDF from a CUPS-PDF
 * printer. The preview tests inspect the Form2 instance kept in Form1's printForm field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using bookMark;
using Xunit;
using static Ui;

/// <summary>ファイルとヘルプのメニューの仕事（新規作成、保存と開く、画像保存、プレビューと印刷、取説、バージョン、終了）。</summary>
public class MenuJobTests
{
    static readonly Color White = Color.FromArgb(255, 255, 255);

    [Fact]
    public void NewDesignAsksWhenUnsavedAndResetsEverything()
    {
        Run(f =>
        {
            AnswerColor(f, Color.Red);
            Call(f, "ColorSetButton_Click");
            Call(f, "DrawButton_Click");
            // The red fill makes the design unsaved, so New must ask before it resets anything.
            Assert.True(Same(At(f, 20, 40), Color.Red));
            bool asked = false;
            Answer(d => { asked = true; return DialogResult.Yes; });
            Call(f, "新規作成ToolStripMenuItem_Click");
            Assert.True(asked);
            // After the reset the fill colour is white again; adding 0 makes the byte compare as
            // an int.
            Assert.Equal(255, f.markData.colorPanel_R + 0);
            Assert.Equal(255, f.markData.colorPanel_G + 0);
            Assert.True(Same(At(f, 20, 40), White));
        });
    }

    [Fact]
    public void ImageSaveWritesThePreviewTwiceAndWarnsOnAnEmptyName()
    {
        Run(f =>
        {
            Set(f, "dataNoSaved", true);
            string warning = null;
            // The save dialog is cancelled first and the warning box answered after it, so the
            // nested Answer is queued only once the save dialog is up.
            Answer(d => { Answer(m => { warning = Text(m); return DialogResult.OK; }); return DialogResult.Cancel; });
            Call(f, "画像保存toolStripMenuItem_Click");
            Assert.Contains("ファイル名を入力してください", warning);
            var path = Temp("saved.png");
            var second = Temp("saved2.png");
            foreach (var p in new[] { path, second })
            {
                File.Delete(p);
                AnswerFile(f, "picSaveFileDialog", p);
                Call(f, "画像保存toolStripMenuItem_Click");
                using (var saved = new Bitmap(p))
                {
                    // The saved PNG matches the drawn image in size and in the pixels at the fill
                    // and at the outline.
                    Assert.Equal(Drawn(f).Size, saved.Size);
                    Assert.Equal(At(f, 20, 40).ToArgb(), saved.GetPixel(Px(20), Px(40)).ToArgb());
                    Assert.Equal(At(f, 5, 20).ToArgb(), saved.GetPixel(Px(5), Px(20)).ToArgb());
                }
            }
            // 画像を保存しても、しおりのデーターは未保存のまま。取り消せば前のファイル名にも書かない
            Assert.True(Field<bool>(f, "dataNoSaved"));
            File.Delete(second);
            // Cancelling again must not fall back to the last used file name.
            Answer(d => { Answer(m => DialogResult.OK); return DialogResult.Cancel; });
            Call(f, "画像保存toolStripMenuItem_Click");
            Assert.False(File.Exists(second));
        });
    }

    /// <summary>プリンターの代わりの CUPS-PDF が since 以降に書き終えた PDF を待つ。</summary>
    static void AwaitNewPdf(DateTime since)
    {
        // Both folders are searched, since the PDF may land in either.
        var dirs = new[] { Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "/PDF", "/var/spool/cups-pdf/ANONYMOUS" };
        // A PDF counts only if it was written after since and ends in %%EOF, so a file still being
        // written is ignored.
        Func<FileInfo[]> added = () => dirs.Where(Directory.Exists).SelectMany(d => new DirectoryInfo(d).GetFiles("*.pdf"))
            .Where(p => p.LastWriteTimeUtc >= since && File.ReadAllText(p.FullName).TrimEnd().EndsWith("%%EOF")).ToArray();
        // Polls every 500 ms for at most 60 tries, about 30 seconds.
        for (int i = 0; i < 60 && added().Length == 0; i++) Thread.Sleep(500);
        Assert.NotEmpty(added());
        Assert.StartsWith("%PDF", File.ReadAllText(added()[0].FullName).Substring(0, 4));
    }

    /// <summary>印刷ダイアログで OK ボタンを押す（Mono のダイアログはそこで設定をドキュメントに渡す）。</summary>
    static void AnswerPrint() => Answer(p => { p.AcceptButton.PerformClick(); return DialogResult.None; });

    /// <summary>プレビューが白いページを見せているか。Mono のエラーの箱が出ていれば閉じて false。</summary>
    static bool ShowsThePage(Form2 preview)
    {
        // An open MessageBoxForm means the preview failed; setting its result closes it.
        var error = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");
        if (error != null)
        {
            error.DialogResult = DialogResult.OK;
            return false;
        }
        var c = preview.printPreviewControl;
        using (var b = new Bitmap(c.Width, c.Height))
        {
            c.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            // Samples the row a quarter of the way down the control; more than 20 white pixels
            // counts as a page being shown.
            return Enumerable.Range(0, b.Width).Count(x => Same(b.GetPixel(x, b.Height / 4), White)) > 20;
        }
    }

    [Fact]
    public void PreviewShowsTheDrawingThenOkPrintsIt()
    {
        Run(f =>
        {
            var preview = Field<Form2>(f, "printForm");
            var shown = new System.Collections.Generic.List<bool>();
            // Queues an answer for the next preview: it records whether the preview shows the
            // page, on OK also queues the print dialog answer, then closes the preview with r.
            Action<DialogResult> answerPreview = r => Answer(d =>
            {
                shown.Add(ShowsThePage(preview));
                if (r == DialogResult.OK) AnswerPrint();
                preview.DialogResult = r;
                return DialogResult.None;
            });
            // Set one second earlier so that a PDF stamped within the same second still counts.
            var before = DateTime.UtcNow.AddSeconds(-1);
            answerPreview(DialogResult.OK);
            Call(f, "プレビューtoolStripMenuItem_Click");
            Assert.Same(f.printDocument, preview.printPreviewControl.Document);
            // The document defaults to the postcard paper, and both paper combo boxes hold the
            // same number of entries.
            Assert.Equal("はがき", f.printDocument.DefaultPageSettings.PaperSize.PaperName);
            Assert.Equal(preview.comboBox.Items.Count, preview.papSizeComboBox.Items.Count);
            AwaitNewPdf(before);

            // 印刷の後のプレビューもページを見せ、キャンセルしたプレビューの後でも「印刷」はプリンターに届く
            answerPreview(DialogResult.Cancel);
            Call(f, "プレビューtoolStripMenuItem_Click");
            before = DateTime.UtcNow;
            AnswerPrint();
            Call(f, "印刷ToolStripMenuItem1_Click");
            AwaitNewPdf(before);
            Assert.Equal(new[] { true, true }, shown);
        });
    }

    [Fact]
    public void PrintGivesAPageFromThePrinter()
    {
        Run(f =>
        {
            var before = DateTime.UtcNow.AddSeconds(-1);
            AnswerPrint();
            Call(f, "印刷ToolStripMenuItem1_Click");
            AwaitNewPdf(before);
        });
    }

    [Fact]
    public void ChoosingAPaperInThePreviewAppliesIt()
    {
        Run(f =>
        {
            var preview = Field<Form2>(f, "printForm");
            int last = preview.papSizeComboBox.Items.Count - 1;
            // Choosing the last paper mirrors the index into the hidden combo box and applies that
            // PaperSize to the print document.
            preview.papSizeComboBox.SelectedIndex = last;
            Assert.Equal(last, preview.comboBox.SelectedIndex);
            Assert.Equal(((System.Drawing.Printing.PaperSize)preview.comboBox.Items[last]).PaperName, f.printDocument.DefaultPageSettings.PaperSize.PaperName);
        });
    }

    [Fact]
    public void TheManualShipsBesideTheProgram()
    {
        var manual = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "しおり取説.pdf");
        Assert.StartsWith("%PDF", File.ReadAllText(manual).Substring(0, 4));
    }

    [Fact]
    public void VersionShowsTheAboutBoxClosedWithOk()
    {
        Run(f =>
        {
            string shown = null;
            Answer(d => { shown = d.Text + " " + string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text)); return DialogResult.OK; });
            Call(f, "バージョン情報ToolStripMenuItem_Click");
            // The text collected is the dialog title plus every control's text, so the name and
            // the assembly version can appear anywhere in it.
            Assert.Contains("bookMark", shown);
            Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), shown);
        });
    }

    [Fact]
    public void ExitAsksOnlyWhenUnsavedAndClosingWithNoSavesFirst()
    {
        Run(f =>
        {
            bool asked = false;
            Answer(d => { asked = true; return DialogResult.No; });
            Call(f, "終了ToolStripMenuItem_Click");
            // A fresh form has no unsaved data, so exit asks nothing.
            Assert.False(asked);
        });
        Run(f =>
        {
            Set(f, "dataNoSaved", true);
            Answer(d => DialogResult.No);
            Call(f, "終了ToolStripMenuItem_Click");
            // Answering No to the unsaved prompt leaves the data unsaved.
            Assert.True(Field<bool>(f, "dataNoSaved"));

            var path = Temp("closing.bmk");
            File.Delete(path);
            // On closing, No to the first question is followed by the save dialog, which receives
            // the path; the file is written and the data is marked saved.
            Answer(d => { AnswerFile(f, "dataSaveFileDialog", path); return DialogResult.No; });
            Call(f, "Form1_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.True(File.Exists(path));
            Assert.False(Field<bool>(f, "dataNoSaved"));
        });
    }
}
