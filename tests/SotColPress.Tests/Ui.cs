using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SotColPress.Tests
{
    // Drives MainForm as a user would: finds its controls and menu items, and answers the
    // dialogs that a click opens.
    static class Ui
    {
        // MainForm as Program creates it, shown with fresh settings (or those saved before) and
        // the licence address pointed at the licence server's stand-in.
        public static MainForm Start(bool fresh = true)
        {
            if (fresh) Properties.Settings.Default.Reset();
            else Properties.Settings.Default.Reload();
            Properties.Settings.Default["EncryptionUri_Cfg"] = "http://127.0.0.1:8090/settings/SotColPress.txt";
            var form = new MainForm();
            form.Show();
            return form;
        }

        // A new folder holding the given files, written in order a second apart.
        public static string Folder(params (string Name, string Text)[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var time = DateTime.Now.AddHours(-1);
            foreach (var file in files)
            {
                string path = Path.Combine(folder, file.Name);
                File.WriteAllText(path, file.Text);
                File.SetLastWriteTime(path, time = time.AddSeconds(1));
            }
            return folder;
        }

        // ヘルプ → パスワード入力 with typed entered in the dialog.
        public static List<(string Caption, string Text)> Password(MainForm form, string typed)
        {
            return Click(() => Menu(form, "パスワード入力").PerformClick(), dialog =>
            {
                Find<TextBox>(dialog, "PassText").Text = typed;
                Find<Button>(dialog, "PassOK").PerformClick();
            });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static ToolStripMenuItem Menu(Form form, string text)
        {
            return Items(form.MainMenuStrip.Items).First(item => item.Text == text);
        }

        static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (var item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (var inner in Items(item.DropDownItems)) yield return inner;
            }
        }

        // Runs click; every message box it opens is read and closed, any other dialog is handed
        // to answer. Returns the message boxes' captions and texts.
        public static List<(string Caption, string Text)> Click(Action click, Action<Form> answer = null)
        {
            var messages = new List<(string, string)>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToArray())
                {
                    var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null)
                    {
                        answer(dialog);
                        continue;
                    }
                    messages.Add((dialog.Text, (string)text.GetValue(dialog)));
                    dialog.Close();
                }
            };
            timer.Start();
            try { click(); } finally { timer.Dispose(); }
            return messages;
        }
    }
}
