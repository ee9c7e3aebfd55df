/*
 * Drives MainForm through its named controls as a user would: boxes and combo selections are set,
 * buttons are pressed with PerformClick, and results are read back from the ContentList grid. The
 * grid's columns run title, content, slug, category, status and post time. Error paths are checked
 * by the single message each click is expected to raise. Tests that need the unlocked controls
 * either set pass_flag directly, or set ld_pass to a lowercase SHA-256 hex digest and enter the
 * matching password. Settings tests call Reload on Properties.Settings.Default, so they see what
 * was stored rather than what is held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SotColPress.Tests
{
    // データ読込, 設定反映, 時間読込, the folder button, パスワード入力, the settings kept and
    // the input rules, through MainForm as Program creates it.
    public class JobTests
    {
        static DataGridView Grid(MainForm form) => Ui.Find<DataGridView>(form, "ContentList");

        /// <summary>
        /// Reads one grid column as strings from top to bottom. Convert.ToString turns a null cell
        /// into an empty string, so unset cells compare as "".
        /// </summary>
        static string[] Column(MainForm form, int column)
        {
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Types the folder into LoadPath and presses LoadExe. A second load replaces the grid's
        /// rows: the limit test reloads and expects 6 rows, not 11.
        /// </summary>
        static void Load(MainForm form, string folder)
        {
            Ui.Find<TextBox>(form, "LoadPath").Text = folder;
            Ui.Find<Button>(form, "LoadExe").PerformClick();
        }

        [Fact]
        public void LoadsByWriteTimeWithFileNamesAsTitles()
        {
            using (var form = Ui.Start())
            {
                // The expected order keeps z first although it sorts after a.txt-notes by name,
                // which is the write-time order. Only the last .txt is cut from a title. The
                // expected contents drop the leading blank line and end the one-line file with
                // CRLF.
                Load(form, Ui.Folder(("z.txt", "\r\nfirst\r\nrest"), ("a.txt-notes.txt", "only")));

                Assert.Equal(new[] { "z", "a.txt-notes" }, Column(form, 0));
                Assert.Equal(new[] { "first\r\nrest", "only\r\n" }, Column(form, 1));
            }
        }

        [Fact]
        public void LoadsByNameWithFirstLinesAsTitles()
        {
            using (var form = Ui.Start())
            {
                Ui.Find<ComboBox>(form, "OrderSet").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "LoadSet").SelectedIndex = 1;
                // Order index 1 sorts by name, so a.txt comes first though it is listed second.
                // Load index 1 takes the first line as the title with its title tags stripped, and
                // the expected bodies skip the blank line after it.
                Load(form, Ui.Folder(("b.txt", "<title>Bee</title>\r\n\r\nbody b"), ("a.txt", "<title>Ay</title>\r\nbody a")));

                Assert.Equal(new[] { "Ay", "Bee" }, Column(form, 0));
                Assert.Equal(new[] { "body a\r\n", "body b\r\n" }, Column(form, 1));
            }
        }

        [Fact]
        public void LoadsAtMostFiveFilesWhileLocked()
        {
            // Six files, but only five rows while pass_flag is false; setting pass_flag lifts the
            // limit.
            string folder = Ui.Folder(Enumerable.Range(0, 6).Select(i => (i + ".txt", "text")).ToArray());
            using (var form = Ui.Start())
            {
                Load(form, folder);
                Assert.Equal(5, Grid(form).Rows.Count);

                form.pass_flag = true;
                Load(form, folder);
                Assert.Equal(6, Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void LoadErrorsShowTheirMessages()
        {
            using (var form = Ui.Start())
            {
                string empty = Ui.Folder(("notes.md", "text"));
                // Three failures in turn: an empty path, a path that does not exist, and a folder
                // whose only file is .md, which counts as no data.
                foreach (var (folder, message) in new[] { ("", "保存先フォルダが入力されていません。"),
                    (Path.Combine(empty, "missing"), "保存先フォルダが正しくありません。"), (empty, "データが見つかりませんでした。") })
                {
                    Assert.Equal(message, Ui.Click(() => Load(form, folder)).Single().Text);
                }
                // None of the failing loads may leave rows behind.
                Assert.Equal(0, Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void ReflectSetsEveryRowSteppingByTheInterval()
        {
            using (var form = Ui.Start())
            {
                Load(form, Ui.Folder(("a.txt", "a"), ("b.txt", "b"), ("c.txt", "c")));
                // With the default interval index 6, each row is one day after the one before,
                // starting at the picker's time. Slugs are the slug prefix plus the row's time as
                // yyyyMMddHHmm, categories take the default "1", and post type index 0 gives
                // draft.
                Ui.Find<DateTimePicker>(form, "DateTimeSet").Value = new DateTime(2026, 1, 31, 23, 45, 0);
                Ui.Find<Button>(form, "SetReflect").PerformClick();

                Assert.Equal(new[] { "2026/01/31 23:45", "2026/02/01 23:45", "2026/02/02 23:45" }, Column(form, 5));
                Assert.Equal(new[] { "slug202601312345", "slug202602012345", "slug202602022345" }, Column(form, 2));
                Assert.Equal(new[] { "1", "1", "1" }, Column(form, 3));
                Assert.Equal(new[] { "draft", "draft", "draft" }, Column(form, 4));

                // SlugAdd index 1 switches the suffix to a four-digit row number starting at 0000.
                // Interval index 0 steps thirty minutes, so 23:45 becomes 00:15 and then 00:45 on
                // the next day.
                Ui.Find<ComboBox>(form, "SlugAdd").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "IntervalSet").SelectedIndex = 0;
                Ui.Find<Button>(form, "SetReflect").PerformClick();

                Assert.Equal(new[] { "2026/01/31 23:45", "2026/02/01 00:15", "2026/02/01 00:45" }, Column(form, 5));
                Assert.Equal(new[] { "slug0000", "slug0001", "slug0002" }, Column(form, 2));
            }
        }

        [Fact]
        public void ReflectWithoutDataShowsItsMessage()
        {
            using (var form = Ui.Start())
            {
                // With no rows loaded, the click must raise exactly one message box.
                var messages = Ui.Click(() => Ui.Find<Button>(form, "SetReflect").PerformClick());
                Assert.StartsWith("データが読み込まれていません。", messages.Single().Text);
            }
        }

        [Fact]
        public void TimeLoadSetsTheTimeBoxToNow()
        {
            using (var form = Ui.Start())
            {
                // ld_pass holds the expected digest, so entering the matching password unlocks
                // TimeLoad, which is disabled while locked.
                form.ld_pass = Sha256Hex("secret");
                Ui.Password(form, "secret");
                var time = Ui.Find<DateTimePicker>(form, "DateTimeSet");
                // A far-past value makes sure the later check sees a change; the range allows up
                // to a minute for the click.
                time.Value = new DateTime(2000, 1, 1);

                Ui.Find<Button>(form, "TimeLoad").PerformClick();
                Assert.InRange(time.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
        }

        [Fact]
        public void FolderButtonPutsTheChosenFolderInTheBox()
        {
            string folder = Ui.Folder();
            using (var form = Ui.Start())
            {
                // The lambda receives the folder dialog opened by LoadPathButton and must choose a
                // node and close it.
                Ui.Click(() => Ui.Find<Button>(form, "LoadPathButton").PerformClick(), dialog =>
                {
                    // Down the tree from My Computer to the folder, as a user opens it.
                    var tree = dialog.Controls.OfType<TreeView>().Single();
                    var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Computer");
                    // Each step expands the current node and moves to the first child whose Tag is
                    // a path prefix of the target. Both sides get a trailing slash, so for a
                    // target /tmp/ab a sibling tagged /tmp/a is not taken. TrimEnd keeps a root
                    // tagged "/" from becoming "//".
                    while (node.Tag.ToString() != folder)
                    {
                        node.Expand();
                        node = node.Nodes.Cast<TreeNode>().First(n => (folder + "/").StartsWith(n.Tag.ToString().TrimEnd('/') + "/"));
                    }
                    tree.SelectedNode = node;
                    // Pressing OK accepts the selected node; LoadPath should then hold exactly the
                    // folder path.
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
                });
                Assert.Equal(folder, Ui.Find<TextBox>(form, "LoadPath").Text);
            }
        }

        /// <summary>
        /// Lowercase hex of SHA-256 over UTF-8, the same format PassConvert produces, so it can
        /// stand in ld_pass.
        /// </summary>
        static string Sha256Hex(string text)
        {
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndSaved()
        {
            using (var form = Ui.Start())
            {
                // No ld_pass is set, so this password is refused and the controls stay locked.
                Assert.Equal("パスワードが間違っています。", Ui.Password(form, "guess").Single().Text);
                Assert.False(form.pass_flag);
                Assert.False(Ui.Find<ComboBox>(form, "OrderSet").Enabled);
                // Reload rereads the stored values, so this shows the typed text was written to
                // the user settings even though it was refused.
                Properties.Settings.Default.Reload();
                Assert.Equal("guess", Properties.Settings.Default.Password_Cfg);
            }
        }

        [Fact]
        public void RightPasswordUnlocks()
        {
            using (var form = Ui.Start())
            {
                form.ld_pass = Sha256Hex("secret");
                // The right password raises no message box and enables the locked controls.
                Assert.Empty(Ui.Password(form, "secret"));
                Assert.True(form.pass_flag);
                Assert.True(Ui.Find<ComboBox>(form, "OrderSet").Enabled);
                Assert.True(Ui.Find<TextBox>(form, "SlugSet").Enabled);
                Assert.True(Ui.Find<Button>(form, "TimeLoad").Enabled);
            }
        }

        [Fact]
        public void SettingsAreKeptFromAnUnlockedWindowOnly()
        {
            // A window closed while locked must not save anything: SiteUrl typed there is still
            // empty after Reload.
            var locked = Ui.Start();
            Ui.Find<TextBox>(locked, "SiteUrl").Text = "http://locked.example";
            locked.Close();
            Properties.Settings.Default.Reload();
            Assert.Equal("", Properties.Settings.Default.SiteUrl_Cfg);

            // The unlocked window changes every kept setting, so each one can be checked after
            // reopening.
            var unlocked = Ui.Start();
            unlocked.pass_flag = true;
            Ui.Find<TextBox>(unlocked, "LoadPath").Text = "/data";
            Ui.Find<ComboBox>(unlocked, "OrderSet").SelectedIndex = 1;
            Ui.Find<ComboBox>(unlocked, "LoadSet").SelectedIndex = 1;
            Ui.Find<TextBox>(unlocked, "SlugSet").Text = "news";
            Ui.Find<ComboBox>(unlocked, "SlugAdd").SelectedIndex = 1;
            Ui.Find<TextBox>(unlocked, "CategorySet").Text = "2,3";
            Ui.Find<ComboBox>(unlocked, "PostType").SelectedIndex = 1;
            Ui.Find<ComboBox>(unlocked, "IntervalSet").SelectedIndex = 2;
            Ui.Find<TextBox>(unlocked, "SiteUrl").Text = "http://site.example";
            Ui.Find<CheckBox>(unlocked, "DetailCheck").Checked = true;
            Ui.Find<TextBox>(unlocked, "UserName").Text = "editor";
            unlocked.Close();

            using (var next = Ui.Start(fresh: false))
            {
                // Before unlocking, the saved SiteUrl is not shown; the kept values appear only
                // once the password is accepted.
                Assert.Equal("", Ui.Find<TextBox>(next, "SiteUrl").Text);
                next.ld_pass = Sha256Hex("secret");
                Ui.Password(next, "secret");

                Assert.Equal("/data", Ui.Find<TextBox>(next, "LoadPath").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(next, "OrderSet").SelectedIndex);
                Assert.Equal(1, Ui.Find<ComboBox>(next, "LoadSet").SelectedIndex);
                Assert.Equal("news", Ui.Find<TextBox>(next, "SlugSet").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(next, "SlugAdd").SelectedIndex);
                Assert.Equal("2,3", Ui.Find<TextBox>(next, "CategorySet").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(next, "PostType").SelectedIndex);
                Assert.Equal(2, Ui.Find<ComboBox>(next, "IntervalSet").SelectedIndex);
                Assert.Equal("http://site.example", Ui.Find<TextBox>(next, "SiteUrl").Text);
                Assert.True(Ui.Find<CheckBox>(next, "DetailCheck").Checked);
                Assert.False(Grid(next).ReadOnly);
                Assert.Equal("editor", Ui.Find<TextBox>(next, "UserName").Text);
            }
        }

        [Fact]
        public void SlugAndCategoryBoxesKeepOnlyWhatTheyAllow()
        {
            using (var form = Ui.Start())
            {
                var slug = Ui.Find<TextBox>(form, "SlugSet");
                slug.Text = "My-news_2";
                // Only lowercase letters and digits stay in the slug box; the capital M, the
                // hyphen and the underscore are dropped.
                Assert.Equal("ynews2", slug.Text);
                var category = Ui.Find<TextBox>(form, "CategorySet");
                category.Text = "1, 2a;3,";
                // The category box keeps digits and commas, dropping the space, the letter and the
                // semicolon.
                Assert.Equal("1,23,", category.Text);
            }
            // CategoryArray skips empty pieces, so doubled and trailing commas add no entries.
            Assert.Equal(new[] { 1, 2 }, CategoryGet.CategoryArray("1,,2,"));
        }
    }
}
