/*
 * This dialog lets the user build an ordered PDF list, starting from the Filelist of the Filelists
 * handed in. Add appends paths from a file dialog, delete drops the selection, and the move
 * buttons shift it one place. Merge copies every page of each listed PDF, top to bottom, into one
 * file with iTextSharp's PdfCopy. Only on success does it publish the list as FileNames and the
 * written path as FileName, then set DialogResult to OK, which closes the modal dialog. A caller
 * should read both properties only after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TenderToolClass;

namespace calroNo
{
    /// <summary>
    /// The user picks PDFs and puts them in order; OK merges them, in that order, into one PDF in
    /// the working folder (FileName) and hands the list on (FileNames).
    /// </summary>
    public class frmMergeFile : Form
    {
        /// <summary>
        /// This is joined to key with no separator. It must therefore end with one: "D:\bid\" and
        /// key "tab1" give "D:\bid\tab1_merge.pdf".
        /// </summary>
        private readonly string savePath;
        private readonly string key;
        private readonly ListBox lstFiles = new ListBox();

        public Filelists FileNames { get; private set; } = new Filelists();

        public string FileName { get; private set; } = "";

        public frmMergeFile(string savePath, string key, Filelists files)
        {
            this.savePath = savePath;
            this.key = key;
            Text = "合并PDF文件";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 320);
            lstFiles.SetBounds(12, 12, 440, 296);
            // Only the top-level Filelist is shown. Any per-tab lists stored in files are not read
            // here.
            foreach (Filelist f in files.Filelist)
            {
                lstFiles.Items.Add(f.FileName);
            }
            Controls.Add(lstFiles);
            AddButton("添加", 12, (s, e) => AddFiles());
            // With nothing selected, SelectedIndex is -1 and the click does nothing.
            AddButton("删除", 48, (s, e) => { if (lstFiles.SelectedIndex >= 0) lstFiles.Items.RemoveAt(lstFiles.SelectedIndex); });
            AddButton("上移", 84, (s, e) => MoveSelected(-1));
            AddButton("下移", 120, (s, e) => MoveSelected(1));
            AddButton("合并", 244, (s, e) => Merge());
            // Cancel leaves FileNames and FileName as they were.
            AddButton("取消", 280, (s, e) => { DialogResult = DialogResult.Cancel; });
        }

        private void AddButton(string text, int top, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(464, top, 84, 28);
            b.Click += click;
            Controls.Add(b);
        }

        private void AddFiles()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Adobe Acrobat Reader 文件(PDF)|*.pdf";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Paths are not checked for duplicates, so a file added twice is merged twice.
                lstFiles.Items.AddRange(ofd.FileNames);
            }
        }

        /// <summary>Moves the selected file up (-1) or down (1) in the merge order.</summary>
        private void MoveSelected(int step)
        {
            int i = lstFiles.SelectedIndex;
            // With 3 items, moving index 2 down (3 >= 3) or index 0 up (-1) returns without
            // change.
            if (i < 0 || i + step < 0 || i + step >= lstFiles.Items.Count)
            {
                return;
            }
            object item = lstFiles.Items[i];
            lstFiles.Items.RemoveAt(i);
            lstFiles.Items.Insert(i + step, item);
            // The moved item is reselected, so repeated clicks keep moving the same file.
            lstFiles.SelectedIndex = i + step;
        }

        /// <summary>Merges the listed PDFs into savePath + key + "_merge.pdf" and closes with OK.</summary>
        private void Merge()
        {
            if (lstFiles.Items.Count == 0)
            {
                Msg.Show("请选择要合并的PDF文件", MsgType.Exclamation);
                return;
            }
            List<Filelist> list = new List<Filelist>();
            foreach (object item in lstFiles.Items)
            {
                list.Add(new Filelist { FileName = item.ToString() });
            }
            string target = savePath + key + "_merge.pdf";
            try
            {
                // FileMode.Create replaces an earlier merge file of the same name.
                using (FileStream fs = new FileStream(target, FileMode.Create))
                {
                    Document doc = new Document();
                    PdfCopy copy = new PdfCopy(doc, fs);
                    doc.Open();
                    foreach (Filelist f in list)
                    {
                        // A missing or unreadable file throws here. The catch below then reports
                        // it, and the dialog stays open with FileNames and FileName unchanged.
                        PdfReader reader = new PdfReader(f.FileName);
                        // iTextSharp numbers pages from 1, so the loop runs 1..NumberOfPages
                        // inclusive.
                        for (int page = 1; page <= reader.NumberOfPages; page++)
                        {
                            copy.AddPage(copy.GetImportedPage(reader, page));
                        }
                        reader.Close();
                    }
                    // Closing the document writes out the PDF's end before the using block
                    // disposes the stream.
                    doc.Close();
                }
            }
            catch (Exception ex)
            {
                Msg.Show("合并PDF文件失败：" + ex.Message, MsgType.Error);
                return;
            }
            // The result is a fresh Filelists whose per-tab entries are empty; only its Filelist
            // is set.
            FileNames = new Filelists();
            FileNames.Filelist = list;
            FileName = target;
            DialogResult = DialogResult.OK;
        }
    }
}
