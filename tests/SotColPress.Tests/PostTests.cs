/*
 * Runs real posting against a local blog server. Ready loads one text file per article into an
 * unlocked MainForm, reflects the default settings under a unique slug prefix, and fills in the
 * site, user and application password. The tests then press StartButton and check the server in
 * two ways: counting POST lines in its request log, and reading back drafts over its REST API
 * filtered by the tag. Each test picks its own GUID tag, so drafts left by other runs do not
 * match.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using Xunit;

namespace SotColPress.Tests
{
    // 投稿開始 and 投稿停止 against Debian's WordPress, served by stubs/setup.
    public class PostTests
    {
        const string Site = "http://127.0.0.1:8080";
        /// <summary>
        /// The server's files sit five folders above the test binaries. The credentials file holds
        /// the application password, trimmed of surrounding whitespace.
        /// </summary>
        static readonly string Stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/wordpress/");
        static readonly string AppPassword = File.ReadAllText(Stubs + "credentials").Trim();

        // How many posts the server has been sent, from its log.
        static int PostsSent()
        {
            // FileShare.ReadWrite lets the log be read while the server still has it open for
            // writing.
            using (var log = new FileStream(Stubs + "server.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Each POST to the posts endpoint is one log line, so the count covers every
                // attempt, refused ones included.
                return new StreamReader(log).ReadToEnd().Split('\n').Count(line => line.Contains("POST /wp-json/wp/v2/posts"));
            }
        }

        // The drafts whose content holds tag, oldest first.
        static JsonElement[] Drafts(string tag)
        {
            using (var client = new HttpClient())
            {
                // Basic authentication uses the application password. The edit context is needed
                // for the raw title and content fields compared below, and ascending date order
                // lines the drafts up with the grid rows.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:" + AppPassword)));
                string json = client.GetStringAsync(Site + "/wp-json/wp/v2/posts?status=draft&context=edit&orderby=date&order=asc&search=" + tag).Result;
                return JsonDocument.Parse(json).RootElement.EnumerateArray().ToArray();
            }
        }

        // MainForm with one file per text loaded, settings applied with slugs of their own, and
        // site, user and password typed.
        static MainForm Ready(string password, string tag, params string[] texts)
        {
            // pass_flag is set directly, so the load limit and locked boxes do not apply. The tag
            // becomes the slug prefix, and the files are named article0, article1 and so on, which
            // become the titles under default file-name loading.
            var form = Ui.Start();
            form.pass_flag = true;
            Ui.Find<TextBox>(form, "SlugSet").Text = tag;
            Ui.Find<TextBox>(form, "LoadPath").Text = Ui.Folder(texts.Select((text, i) => ("article" + i + ".txt", text)).ToArray());
            Ui.Find<Button>(form, "LoadExe").PerformClick();
            Ui.Find<Button>(form, "SetReflect").PerformClick();
            Ui.Find<TextBox>(form, "SiteUrl").Text = Site;
            Ui.Find<TextBox>(form, "UserName").Text = "admin";
            Ui.Find<TextBox>(form, "AppPass").Text = password;
            return form;
        }

        [Fact]
        public void PostsEveryRowAsDraft()
        {
            // The N format gives 32 lowercase hex characters. These pass the slug box's
            // letters-and-digits filter unchanged and make the search match only this run's
            // drafts.
            string tag = Guid.NewGuid().ToString("N");
            using (var form = Ready(AppPassword, tag, "first " + tag + "\r\nmore", "second " + tag))
            {
                var messages = Ui.Click(() => Ui.Find<Button>(form, "StartButton").PerformClick());

                Assert.Equal("処理を終了しました。", messages.Single().Text);
                var grid = Ui.Find<DataGridView>(form, "ContentList");
                var drafts = Drafts(tag);
                Assert.Equal(2, drafts.Length);
                for (int i = 0; i < 2; i++)
                {
                    // Each draft must carry the row's title, content and slug verbatim, the
                    // default category 1, and a date equal to the grid's minute-precision time.
                    Assert.Equal(grid[0, i].Value, drafts[i].GetProperty("title").GetProperty("raw").GetString());
                    Assert.Equal(grid[1, i].Value, drafts[i].GetProperty("content").GetProperty("raw").GetString());
                    Assert.Equal(grid[2, i].Value, drafts[i].GetProperty("slug").GetString());
                    Assert.Equal(1, drafts[i].GetProperty("categories").EnumerateArray().Single().GetInt32());
                    Assert.Equal(DateTime.ParseExact((string)grid[5, i].Value, "yyyy/MM/dd HH:mm", null),
                        drafts[i].GetProperty("date").GetDateTime());
                    Assert.Contains("タイトル【" + grid[0, i].Value + "】の投稿が完了しました。", Ui.Find<TextBox>(form, "LogText").Text);
                }
            }
        }

        [Fact]
        public void WrongPasswordFailsAfterFourTriesAndGoesOn()
        {
            string tag = Guid.NewGuid().ToString("N");
            using (var form = Ready("wrong", tag, "first " + tag, "second " + tag))
            {
                int sent = PostsSent();
                var messages = Ui.Click(() => Ui.Find<Button>(form, "StartButton").PerformClick());

                // Two rows with four attempts each give eight POSTs. Each failing row raises one
                // Unauthorized box, then the end message follows, and the log gets one failure
                // line per row.
                Assert.Equal(8, PostsSent() - sent);
                Assert.Equal(new[] { "Unauthorized", "Unauthorized", "処理の終了" }, messages.Select(m => m.Caption));
                Assert.Equal("タイトル【article0】の投稿が失敗しました" + MainForm.CR + "タイトル【article1】の投稿が失敗しました" + MainForm.CR,
                    Ui.Find<TextBox>(form, "LogText").Text);
                Assert.Empty(Drafts(tag));
            }
        }

        [Fact]
        public void EmptyFieldsAndUnsetCellsStopBeforePosting()
        {
            string tag = Guid.NewGuid().ToString("N");
            using (var form = Ready(AppPassword, tag, "first " + tag))
            {
                Action start = () => Ui.Find<Button>(form, "StartButton").PerformClick();
                // Each required box is emptied in turn and then restored, so only that one check
                // fails each time.
                foreach (var (name, message) in new[] { ("SiteUrl", "サイトURLが入力されていません。"),
                    ("UserName", "ユーザーネームが入力されていません。"), ("AppPass", "パスワードが入力されていません。") })
                {
                    var box = Ui.Find<TextBox>(form, name);
                    string typed = box.Text;
                    box.Text = "";
                    Assert.Equal(message, Ui.Click(start).Single().Text);
                    box.Text = typed;
                }
                var grid = Ui.Find<DataGridView>(form, "ContentList");
                // An empty category cell is caught before posting; clearing every row then gives
                // the no-data message.
                grid[3, 0].Value = "";
                Assert.StartsWith("正しく設定されていない個所があります。", Ui.Click(start).Single().Text);
                grid.Rows.Clear();
                Assert.StartsWith("データが読み込まれていません。", Ui.Click(start).Single().Text);

                // Nothing was sent, so the log stays empty and the server holds no drafts for this
                // tag.
                Assert.Equal("", Ui.Find<TextBox>(form, "LogText").Text);
                Assert.Empty(Drafts(tag));
            }
        }

        [Fact]
        public void StopEndsTheRunAfterTheArticleInProgress()
        {
            string tag = Guid.NewGuid().ToString("N");
            using (var form = Ready(AppPassword, tag, "first " + tag, "second " + tag, "third " + tag))
            {
                var start = Ui.Find<Button>(form, "StartButton");
                bool locked = false;
                // A Windows Forms timer ticks on the UI thread, so it fires only if the run keeps
                // the message loop pumping while it posts.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The first log line marks the first article done. The tick then records that
                    // Start and LoadExe are disabled mid-run and presses Stop.
                    if (Ui.Find<TextBox>(form, "LogText").Text == "") return;
                    timer.Stop();
                    locked = !start.Enabled && !Ui.Find<Button>(form, "LoadExe").Enabled;
                    Ui.Find<Button>(form, "StopButton").PerformClick();
                };
                timer.Start();
                var messages = Ui.Click(() => start.PerformClick());
                timer.Dispose();

                Assert.Equal("処理を終了しました。", messages.Single().Text);
                // Only one draft is expected. Afterwards Start is enabled again with its idle
                // label, and Stop is disabled.
                Assert.Single(Drafts(tag));
                Assert.True(locked);
                Assert.True(start.Enabled);
                Assert.Equal("投稿開始", start.Text);
                Assert.False(Ui.Find<Button>(form, "StopButton").Enabled);
            }
        }
    }
}
