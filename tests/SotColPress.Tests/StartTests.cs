/*
 * Checks MainForm's startup: the locked defaults, the grid headers and menu entries, and what
 * happens when the licence address cannot be reached.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SotColPress.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsLockedWithDefaultsHeadersAndVersion()
        {
            using (var form = Ui.Start())
            {
                Assert.True(form.Visible);
                Assert.False(form.pass_flag);
                Assert.False(Ui.Find<ComboBox>(form, "OrderSet").Enabled);
                Assert.False(Ui.Find<TextBox>(form, "SlugSet").Enabled);
                Assert.Equal("slug", Ui.Find<TextBox>(form, "SlugSet").Text);
                // Index 6 and the "slug" prefix match the defaults of IntervalSet_Cfg and
                // SlugSet_Cfg.
                Assert.Equal(6, Ui.Find<ComboBox>(form, "IntervalSet").SelectedIndex);
                Assert.False(Ui.Find<Button>(form, "TimeLoad").Enabled);
                Assert.True(Ui.Find<Button>(form, "LoadExe").Enabled);
                var grid = Ui.Find<DataGridView>(form, "ContentList");
                Assert.Equal(new[] { "タイトル", "コンテンツ", "スラッグ", "カテゴリID", "ステータス", "投稿日時" },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.NotNull(Ui.Menu(form, "バージョン:01.00"));
                Assert.NotNull(Ui.Menu(form, "© 2020 mellevia"));
            }
        }

        [Fact]
        public void UnreachableLicenceClosesAfterFourTriesTenSecondsApart()
        {
            // Reset returns the user settings to their defaults. The indexer then overrides the
            // application-scoped address in memory, so the startup fetch cannot connect.
            Properties.Settings.Default.Reset();
            Properties.Settings.Default["EncryptionUri_Cfg"] = "http://127.0.0.1:9/settings/SotColPress.txt";
            var form = new MainForm();
            var clock = Stopwatch.StartNew();

            var messages = Ui.Click(() => form.Show());

            // The time window covers four attempts spaced ten seconds apart plus connection time.
            // Afterwards exactly one error box has been shown and the form is hidden.
            Assert.InRange(clock.Elapsed, TimeSpan.FromSeconds(40), TimeSpan.FromSeconds(49));
            Assert.Equal("エラー#0000", messages.Single().Caption);
            Assert.False(form.Visible);
        }
    }
}
