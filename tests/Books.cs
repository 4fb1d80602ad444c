using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DIMaker2013.Tests
{
    /// <summary>Makes DAISY book folders in a temp folder, drops them on the main list and reads lists.</summary>
    internal static class Books
    {
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DIMaker2013.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A new folder holding an NCC book A, an OPF book B and a plain folder C.</summary>
        internal static string Sample()
        {
            string root = NewFolder();
            Ncc(Path.Combine(root, "A"), "本A", "1:02:03", "Daisy 2.02");
            Opf(Path.Combine(root, "B"), "b.opf", "本B", "2:03:04.5", "ANSI/NISO Z39.86-2005");
            Directory.CreateDirectory(Path.Combine(root, "C"));
            return root;
        }

        internal static void Ncc(string folder, string title, string time, string format,
            string encoding = "utf-8", string quote = "\"", string timeName = "ncc:totalTime")
        {
            Write(Path.Combine(folder, "ncc.html"), encoding, quote,
                "<html><head><title>" + title + "</title>\n" +
                "<meta name=\"dc:format\" content=\"" + format + "\" />\n" +
                "<meta name=\"" + timeName + "\" content=\"" + time + "\" />\n</head><body></body></html>");
        }

        internal static void Opf(string folder, string file, string title, string time, string format,
            string titleTag = "dc:Title")
        {
            Write(Path.Combine(folder, file), "utf-8", "\"",
                "<package><metadata><" + titleTag + ">" + title + "</" + titleTag + ">\n" +
                "<dc:Format>" + format + "</dc:Format>\n" +
                "<meta name=\"dtb:totalTime\" content=\"" + time + "\" />\n</metadata></package>");
        }

        private static void Write(string path, string encoding, string quote, string body)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<?xml version=" + quote + "1.0" + quote + " encoding=" + quote + encoding + quote + "?>\n" + body,
                Encoding.GetEncoding(encoding));
        }

        /// <summary>Drops the folders on the main list as a file manager does.</summary>
        internal static void Drop(F1_DIMaker2013 main, params string[] folders)
        {
            var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, folders), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            Modal.Raise(main.listView入力プロジェクト, "OnDragDrop", args);
        }

        /// <summary>Adds rows numbered after the list's rows, their columns given joined with "|".</summary>
        internal static void Add(ListView list, params string[] rows)
        {
            foreach (string row in rows)
                list.Items.Add((list.Items.Count + 1).ToString()).SubItems.AddRange(row.Split('|'));
        }

        /// <summary>Each row's columns but those left out, joined with "|". Under Mono the code's cut at
        /// the last "\" leaves a Linux path in the file name column, so that column gives only its name.</summary>
        internal static string[] Rows(ListView list, int fileColumn = -1, params int[] leftOut)
        {
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|",
                Enumerable.Range(0, i.SubItems.Count).Where(c => !leftOut.Contains(c))
                    .Select(c => c == fileColumn ? Path.GetFileName(i.SubItems[c].Text) : i.SubItems[c].Text))).ToArray();
        }
    }
}
