/*
 * Print preview dialog over a document that the caller assigns to printPreviewControl. The preview
 * is re-rendered each time the dialog is shown. The visible paper-size list drives a hidden combo
 * box whose items are the PaperSize objects applied to the document.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace bookMark
{
    /// <summary>
    /// 印刷プレビュー画面です。Form1 が一度だけ作り、プレビューのたびに使い回します。
    /// 「印刷」は DialogResult.OK、「キャンセル」と閉じるボタンは DialogResult.Cancel で閉じます。
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        //開くたびに現在のしおりをプレビューし直す
        private void Form2_Shown(object sender, EventArgs e)
        {
            printPreviewControl.InvalidatePreview();
        }

        //用紙サイズ選択：同じ番号の PaperSize をプレビュー中のドキュメントに設定する
        private void PapSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on both combo boxes listing the papers in the same order, so index 3 here
            // picks the fourth PaperSize item.
            comboBox.SelectedIndex = papSizeComboBox.SelectedIndex;
            if (printPreviewControl.Document != null && comboBox.SelectedItem != null)
            {
                printPreviewControl.Document.DefaultPageSettings.PaperSize = (PaperSize)comboBox.SelectedItem;
                printPreviewControl.InvalidatePreview();
            }
        }
    }
}
