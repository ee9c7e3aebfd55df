/*
 * Reads .txt files from a chosen folder into a grid, fills each row with a slug, category list,
 * status and a scheduled time, and then posts the rows one by one as JSON to the site's
 * wp-json/wp/v2/posts endpoint. Loading, applying settings and posting are separate button
 * handlers that work on the same grid, whose columns 0 to 5 hold title, content, slug, category
 * IDs, status and date. A password entered through the help menu is converted and compared with a
 * value fetched by WebReq.GetEncryption, both at startup and on entry. A match sets pass_flag,
 * which raises the load limit from five files to 300 and unlocks the setting controls.
 * ControlSwitch enables and disables controls for the loaded, posting and stopped states.
 * stop_flag, set by the Stop button and polled through Wait_Timer, ends the posting loop.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Management;

namespace SotColPress
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shown after a label in the version menu item when the form loads.
        /// </summary>
        public const string VERSION = "01.00";

        /// <summary>
        /// Opened by the help menu's operation item through Process.Start.
        /// </summary>
        public const string MANUAL_PAGE = "https://mellevia.net/sotcolpress-manual/";

        /// <summary>
        /// Ends each log line, and joins the first non-empty body line to the rest of a file's
        /// text.
        /// </summary>
        public const string CR = "\r\n";

        // 定数
        public const int LOAD = 1;//ファイルの読込
        /// <summary>
        /// Mode values passed to ControlSwitch. LOAD is used at startup and after password entry;
        /// START and STOP bracket the posting loop.
        /// </summary>
        public const int START = 2;//投稿開始
        public const int STOP = 4;//投稿停止

        /// <summary>
        /// Set by StopButton_Click and cleared by ControlSwitch(START). Wait_Timer and the posting
        /// loop poll it, so a click during posting ends the loop after the current step.
        /// </summary>
        public bool stop_flag = false;

        // パスワードを入力したかどうかのフラグ
        public bool pass_flag = false;
        // パスワードを変換した文字列
        public string ld_pass;

        // 画面読み込み時の処理
        public MainForm()
        {
            // Builds the designer controls. The grid gets its six columns later, in MainForm_Load,
            // so the cell indexes the handlers use exist only after Load has run.
            InitializeComponent();
        }

        // ファイル読込
        private void LoadExe_Click(object sender, EventArgs e)
        {

            // ファイル保存フォルダのパスを入力しているかどうかのチェックを行う
            if (LoadPath.Text == "")
            {
                MessageBox.Show(this, "保存先フォルダが入力されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ファイル保存フォルダのパスが正しいかどうかのチェックを行う
            else if (!Directory.Exists(LoadPath.Text))
            {
                MessageBox.Show(this, "保存先フォルダが正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Filled by one of two orderings. The first sorts by last write time, date first and
            // then time of day, which together give plain chronological order. The second sorts by
            // full path, which within one folder orders by file name. Only .txt files directly in
            // the folder are taken.
            string[] fileInfos;

            // Listing the files or reading their times can throw if the folder vanishes after the
            // Exists check. Any such error is reported and loading stops with the grid untouched.
            try
            {
                if (OrderSet.SelectedIndex == 0)
                {
                    fileInfos = Directory
                    .GetFiles(LoadPath.Text, "*.txt", SearchOption.TopDirectoryOnly)
                    .OrderBy(f => File.GetLastWriteTime(f).Date) // UpdateDateのみで昇順
                    .ThenBy(f => File.GetLastWriteTime(f).TimeOfDay) // その後、UpdateTimeで昇順
                    .ToArray();
                }
                else
                {
                    fileInfos = Directory
                    .GetFiles(LoadPath.Text, "*.txt", SearchOption.TopDirectoryOnly)
                    .OrderBy(f => f)
                    .ToArray();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "データ読込中にエラーが発生しました。\r\n読込先のフォルダが移動または削除されていないか\r\nご確認ください。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty folder leaves any rows already loaded in place; only a non-empty result
            // clears the grid.
            if (fileInfos.Length == 0)
            {
                MessageBox.Show(this, "データが見つかりませんでした。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                ContentList.Rows.Clear();

                // Index 0 takes the title from the file name without its extension; the other
                // branch takes it from the file's first line.
                if (LoadSet.SelectedIndex == 0)
                {
                    for (int i = 0, m = fileInfos.Length; i < m; i++)
                    {

                        // パスワードが適切に入力されているか、上限5件を未入力で超えるとループから抜けて中断
                        if (!((pass_flag) || (i < 5))) { break; }

                        // Without a matching password, at most five files are loaded (i = 0 to 4);
                        // with one, the cap is 300. Row i is always the file at index i, because
                        // the grid was cleared and rows are added in step, so ContentList[1, i]
                        // addresses the row just added.
                        if (!(i < 300)) break;

                        // Each file is read as UTF-8, and the reader is disposed before the next
                        // file is opened.
                        using (StreamReader sr = new StreamReader(fileInfos[i], Encoding.GetEncoding("utf-8")))
                        {

                            ContentList.Rows.Add(Path.GetFileNameWithoutExtension(fileInfos[i]));

                            // 空行判別用
                            while (true)
                            {
                                // Leading blank lines are skipped, and the first non-empty line
                                // starts the content. At end of file ReadLine yields null, which
                                // is not equal to the empty string, so the loop still stops and
                                // the content becomes just CR.
                                string line = sr.ReadLine();
                                if (line != "")
                                {
                                    ContentList[1, i].Value = line + CR;
                                    break;
                                }
                            }
                            // Appends everything after that first line, so the content cell holds
                            // the body with its leading blank lines removed and the rest
                            // unchanged.
                            ContentList[1, i].Value += sr.ReadToEnd();

                        }
                    }
                }
                else
                {
                    for (int i = 0, m = fileInfos.Length; i < m; i++)
                    {

                        // パスワードが適切に入力されているか、上限5件を未入力で超えるとループから抜けて中断
                        if (!((pass_flag) || (i < 5))) { break; }

                        if (!(i < 300)) break;

                        using (StreamReader sr = new StreamReader(fileInfos[i], Encoding.GetEncoding("utf-8")))
                        {

                            // The first line becomes the title with any <title> and </title> tags
                            // stripped, e.g. "<title>Hello</title>" gives "Hello", and an empty
                            // file gives an empty title. The content then starts at the next
                            // non-empty line, so the title line is not repeated in the body.
                            ContentList.Rows.Add((sr.ReadLine() ?? "").Replace("<title>", "").Replace("</title>", ""));

                            // 空行判別用
                            while (true)
                            {
                                string line = sr.ReadLine();
                                if (line != "")
                                {
                                    ContentList[1, i].Value = line + CR;
                                    break;
                                }
                            }
                            ContentList[1, i].Value += sr.ReadToEnd();

                        }
                    }
                }
            }
        }

        // 投稿日時等の反映
        private void SetReflect_Click(object sender, EventArgs e)
        {

            // Writes the form's current values into every row. Row 0 takes the picker time
            // directly, and each later row adds the interval to the time of the row before it.
            int Count = ContentList.Rows.Count;

            if (ContentList.Rows.Count <= 0)
            {
                // メッセージ ボックスを表示し、ユーザーの入力を待機する
                MessageBox.Show(this, "データが読み込まれていません。\r\nデータを読み込んでから再度実行してください。", "データエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stays zero when no interval is selected, in which case every row gets the same time.
            TimeSpan ts = new TimeSpan();

            if (IntervalSet.SelectedIndex == 0) ts = new TimeSpan(0, 30, 0);//30分
            else if (IntervalSet.SelectedIndex == 1) ts = new TimeSpan(1, 0, 0);//1時間
            else if (IntervalSet.SelectedIndex == 2) ts = new TimeSpan(2, 0, 0);//2時間
            else if (IntervalSet.SelectedIndex == 3) ts = new TimeSpan(3, 0, 0);//3時間
            else if (IntervalSet.SelectedIndex == 4) ts = new TimeSpan(6, 0, 0);//6時間
            else if (IntervalSet.SelectedIndex == 5) ts = new TimeSpan(12, 0, 0);//12時間
            else if (IntervalSet.SelectedIndex == 6) ts = new TimeSpan(1, 0, 0, 0);//24時間
            else if (IntervalSet.SelectedIndex == 7) ts = new TimeSpan(2, 0, 0, 0);//48時間

            {
                //数値挿入欄
                ContentList[5, 0].Value = DateTimeSet.Text;
                ContentList[4, 0].Value = PostType.Text;
                ContentList[3, 0].Value = CategorySet.Text;

                if (SlugAdd.SelectedIndex == 0)
                {
                    // With the date option, the slug is the prefix plus the picker text with
                    // slashes, colons and spaces removed. That leaves twelve digits in
                    // yyyyMMddHHmm order, so a 09:30 time ends the slug in 0930.
                    ContentList[2, 0].Value = SlugSet.Text + (DateTimeSet.Text.Replace("/", "").Replace(":", "").Replace(" ", ""));
                }
                else
                {
                    // Sequence numbering starts at 0000 for row 0; the loop gives row i the number
                    // i padded to four digits.
                    ContentList[2, 0].Value = SlugSet.Text + ("0000");
                }

                // Each row parses the previous row's time cell, so every time cell must keep the
                // yyyy/MM/dd HH:mm form that the picker displays. Example with a 30-minute
                // interval: 09:00, 09:30 and 10:00 down the rows, crossing midnight and month ends
                // as DateTime addition does.
                for (int i = 1; i < Count; i++)
                {
                    //時間の計算
                    String DateTimeData = ContentList[5, i - 1].Value.ToString();
                    String inputFormat = "yyyy/MM/dd HH:mm";
                    DateTime date = DateTime.ParseExact(DateTimeData, inputFormat, null);
                    date += ts;

                    //数値挿入欄
                    ContentList[5, i].Value = date.ToString("yyyy/MM/dd HH:mm");
                    ContentList[4, i].Value = PostType.Text;
                    ContentList[3, i].Value = CategorySet.Text;

                    if (SlugAdd.SelectedIndex == 0)
                    {
                        ContentList[2, i].Value = SlugSet.Text + (ContentList[5, i].Value.ToString().Replace("/", "").Replace(":", "").Replace(" ", ""));
                    }
                    else
                    {
                        // With the default prefix, row 3 gets slug0003.
                        ContentList[2, i].Value = SlugSet.Text + String.Format("{0:0000}", i);
                    }
                }
            }
        }

        // 投稿開始
        private void StartButton_Click(object sender, EventArgs e)
        {

            // The checks run in order and stop at the first missing field. After them, every row
            // must have its slug, categories, status and date filled, which SetReflect does.
            if (SiteUrl.Text == "")
            {
                MessageBox.Show(this, "サイトURLが入力されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (UserName.Text == "")
            {
                MessageBox.Show(this, "ユーザーネームが入力されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (AppPass.Text == "")
            {
                MessageBox.Show(this, "パスワードが入力されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!(ContentList.Rows.Count > 0))
            {
                MessageBox.Show(this, "データが読み込まれていません。\r\nデータを読み込んでから再度実行してください。", "データエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            for (int i = 0; i < ContentList.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so cells never set and
                // cells left blank both fail this check.
                if (!(Convert.ToString(ContentList[2, i].Value) != "" &&
                        Convert.ToString(ContentList[3, i].Value) != "" &&
                        Convert.ToString(ContentList[4, i].Value) != "" &&
                        Convert.ToString(ContentList[5, i].Value) != ""))
                {
                    MessageBox.Show(this, "正しく設定されていない個所があります。\r\n設定内容をご確認の上再度実行してください。", "設定エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Must come before the loop. Besides disabling the inputs, it clears stop_flag, so a
            // stop clicked before this run is forgotten.
            ControlSwitch(START);

            LogText.Text = "";

            // サイトURL取得
            string URL = SiteUrl.Text;
            // SiteUrl is non-empty here, so the last-character check stays in range. A URL with or
            // without a trailing slash ends up with exactly one slash before wp-json/wp/v2/posts.
            if (URL.Substring(URL.Length - 1) == "/")
                URL = URL + "wp-json/wp/v2/posts";
            else
                URL = URL + "/wp-json/wp/v2/posts";

            // 認証キーの作成
            string strKey = Convert.ToBase64String(Encoding.ASCII.GetBytes(UserName.Text + ":" + AppPass.Text));


            // The key built above is user:password in ASCII, Base64-encoded, which is the
            // credential form of HTTP Basic authentication; it is handed to WebReq.ContentPost
            // with every request. Rows are posted in grid order on the UI thread, with a
            // one-second pause before each, and a stop during the pause ends the loop before the
            // row is sent.
            for (int i = 0; i < ContentList.Rows.Count; i++)
            {

                // 1秒間待機
                if (Wait_Timer(1)) { break; }

                // Turns the comma-separated category text into the int array that goes into the
                // JSON.
                int[] categories = CategoryGet.CategoryArray(ContentList[3, i].Value.ToString());

                // 処理する値をセットする
                string strDate = ContentList[5, i].Value.ToString().Replace("/", "-").Replace(" ", "T") + ":00";

                //Json形式に整形
                var postData = new System.Collections.Generic.Dictionary<string, Object>
                {
                    {"title", ContentList[0, i].Value},
                    {"content", ContentList[1, i].Value},
                    {"slug", ContentList[2, i].Value},
                    {"categories", categories},
                    {"status", ContentList[4, i].Value},
                    {"date", strDate}
                };
                // The date string above rewrites yyyy/MM/dd HH:mm as yyyy-MM-ddTHH:mm:00. The
                // dictionary keys become the JSON property names, and title, content, slug and
                // status are the grid cell values as they stand.
                string strJson = JsonSerializer.Serialize(postData);

                //httpリクエスト用に、JSON文字列をStringContent形式に変換
                StringContent strHttpContent = new StringContent(strJson, Encoding.UTF8, @"application/json");

                // 投稿
                int count = 0;
                // Each failure raises count to 1, 2 and then 3, and the fourth failure makes it 4,
                // so each row gets at most four attempts. A stop during a retry pause also ends
                // the attempts.
                string strResult = null;
                // Each pass re-sends the same StringContent. Result blocks the UI thread until the
                // request finishes, and a failure surfaces as an exception whose InnerException
                // holds the real message. That message becomes the dialog caption below.
                while (strResult == null)
                {
                    Task<string> result = WebReq.ContentPost(URL, strKey, strHttpContent);
                    try
                    {
                        // On success the title is logged. A stop request is noticed only in the
                        // pause after a failure or in the check at the end of the row.
                        strResult = result.Result;
                        LogText.Text += "タイトル【" + ContentList[0, i].Value + "】の投稿が完了しました。" + CR;
                        break;
                    }
                    catch (Exception e3)
                    {
                        // 1秒間待機
                        if (Wait_Timer(1)) { break; }

                        if (++count > 3)
                        {
                            LogText.Text += "タイトル【" + ContentList[0, i].Value + "】の投稿が失敗しました" + CR;
                            // After the dialog closes, this row is abandoned and posting moves on
                            // to the next row.
                            MessageBox.Show(this, ContentList[0, i].Value + "の処理中にエラーが発生しました。\r\n「OK」を押すと次の記事から投稿を継続します。\r\n同様のエラーが続けて発生する場合は、一度投稿を停止し、\r\n時間をおいて再度試すか、設定に誤りがないかご確認ください。"
                                , e3.InnerException.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                }
                // The break inside the retry pause leaves only the inner loop; this check carries
                // that stop out of the row loop.
                if (stop_flag) break;
            }
            // Restores the controls whether the run finished, was stopped, or skipped rows that
            // failed.
            ControlSwitch(STOP);
            MessageBox.Show(this, "処理を終了しました。", "処理の終了", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        // 投稿停止
        private void StopButton_Click(object sender, EventArgs e)
        {
            // Handled during posting only because Wait_Timer calls Application.DoEvents, which
            // lets this click run while the loop is in progress.
            stop_flag = true;
        }

        // 保存先フォルダパス入力ボタンクリック
        private void SavePathButton_Click(object sender, EventArgs e)
        {
            // The chosen folder fills LoadPath; cancelling the dialog leaves the path unchanged.
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                //上部に表示する説明テキストを指定する
                fbd.Description = "フォルダを指定してください。";
                //ルートフォルダを指定する
                //デフォルトでDesktop
                fbd.RootFolder = Environment.SpecialFolder.Desktop;
                //ユーザーが新しいフォルダを作成できるようにする
                //デフォルトでTrue
                fbd.ShowNewFolderButton = true;

                //ダイアログを表示する
                if (fbd.ShowDialog(this) == DialogResult.OK)
                {
                    LoadPath.Text = fbd.SelectedPath;
                }
            }
        }

        // 時間読込
        private void TimeLoad_Click(object sender, EventArgs e)
        {
            // The picker's format drops seconds, so the text SetReflect reads from it has minute
            // precision.
            DateTimeSet.Value = DateTime.Now;
        }

        // 操作方法ページ開く
        private void MethodOfOperation_Click(object sender, EventArgs e)
        {
            Process.Start(MANUAL_PAGE);
        }

        // パスワード入力
        private void PasswordInput_Click(object sender, EventArgs e)
        {

            // パスワード入力画面
            string strPassword;
            // ShowDialog blocks until the password form closes, and input_pass is read before the
            // form is disposed.
            using (PasswordForm form = new PasswordForm())
            {
                form.ShowDialog(this);
                strPassword = form.input_pass;
            }
            // パスワードの変換を行う
            string en_strPassword = "";
            // An empty entry skips conversion, so an empty string is compared with ld_pass.
            if (strPassword != "")
            {
                SecretConversion p = new SecretConversion();
                en_strPassword = p.PassConvert(strPassword);
            }
            // 入力されたパスワードと保存してあるパスワードのハッシュ値を比較する
            if (en_strPassword == ld_pass)
            {
                // チェックボックス入力可能に変更
                pass_flag = true;
            }
            else
            {
                pass_flag = false;
                MessageBox.Show(this, "パスワードが間違っています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // パスワードを保存
            Properties.Settings.Default.Password_Cfg = strPassword;
            // The entered text is stored whether or not it matched, and startup compares this
            // stored value next time. ControlSwitch(LOAD) then resets the inputs to their defaults
            // and, on a match, reloads the saved settings.
            Properties.Settings.Default.Save();

            // 各ボタンを切り替え
            ControlSwitch(LOAD);
        }

        // メインフォームのロード時
        private void MainForm_Load(object sender, EventArgs e)
        {
            //OSビルド番号の取得
            var os = new ManagementClass("Win32_OperatingSystem").GetInstances();
            // The build number comes from WMI's Win32_OperatingSystem. With several instances the
            // last one wins; with none the value stays 0, which takes the unsupported branch.
            int osBuild = 0;
            foreach (ManagementObject obj in os)
            {
                osBuild = Convert.ToInt32(obj["BuildNumber"]);
            }

            // Builds below 7600 close the form. Builds from 7600 to 9199 get TLS 1.1 and 1.2 OR-ed
            // into the allowed protocols, without removing any protocols already set.
            if (osBuild < 7600) //os非対応　W7より前
            {
                MessageBox.Show(this, "お使いのパソコンでは、ご利用できません。", "ご利用不可", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else if (osBuild < 9200) //W8より前
            {
                // セキュリティプロトコルの指定 上位対応
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }


            // パスワードの取得
            string strPassword = Properties.Settings.Default.Password_Cfg;

            // バージョン情報の取得
            Version_MenuItem.Text = "バージョン:" + VERSION;
            Copyright_MenuItem.Text = "© 2020 mellevia";
            Apache_MenuItem.Text = "";

            // 認証キーのハッシュ値を求め、保存してあるハッシュ値と比較
            ld_pass = null;

            // Fetches the reference value, waiting ten seconds between failures; the fourth
            // failure shows an error and closes the form. stop_flag is false at startup, so the
            // Wait_Timer stop check has no effect here.
            int count = 0;
            while (ld_pass == null)
            {
                // 認証キーの保存値を取得する
                Task<string> result = WebReq.GetEncryption();
                try
                {
                    ld_pass = result.Result;
                }
                catch (Exception)
                {
                    Wait_Timer(10);

                    if (++count > 3)
                    {
                        MessageBox.Show(this, "起動時の初期化に失敗しました。\r\nアプリケーションを再起動してください。", "エラー#0000", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        break;
                    }
                }

            }


            // パスワードの変換を行う
            string en_strPassword = "";
            // The saved password goes through the same conversion as in PasswordInput_Click, so an
            // entry made in an earlier session unlocks the form without asking again.
            if (strPassword != "")
            {
                SecretConversion p = new SecretConversion();
                en_strPassword = p.PassConvert(strPassword);
            }
            // 入力されたパスワードと保存してあるパスワードのハッシュ値を比較する
            if (en_strPassword == ld_pass)
            {
                pass_flag = true;
            }
            else
            {
                pass_flag = false;
            }

            // 各ボタンを切り替え
            ControlSwitch(LOAD);

            //DataGridViewのカラム数設定
            ContentList.ColumnCount = 6;

            //DataGridViewのヘッダーの表示スタイルを設定
            ContentList.RowHeadersVisible = false;

            //DataGridView行削除禁止
            ContentList.AllowUserToDeleteRows = false;
            //DataGridView行追加禁止
            ContentList.AllowUserToAddRows = false;

            //DataGridViewのヘッダーの設定
            ContentList.Columns[0].HeaderText = "タイトル";
            ContentList.Columns[1].HeaderText = "コンテンツ";
            ContentList.Columns[2].HeaderText = "スラッグ";
            ContentList.Columns[3].HeaderText = "カテゴリID";
            ContentList.Columns[4].HeaderText = "ステータス";
            ContentList.Columns[5].HeaderText = "投稿日時";

            //DataGridViewのカラムの幅設定
            ContentList.Columns[0].Width = 157;
            ContentList.Columns[1].Width = 157;
            ContentList.Columns[2].Width = 120;
            ContentList.Columns[3].Width = 120;
            ContentList.Columns[4].Width = 120;
            ContentList.Columns[5].Width = 120;

            //全てのカラムにてソートモードを変更
            foreach (DataGridViewColumn column in ContentList.Columns)
            {
                //ソート不可に設定
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        // 終了時の設定保存
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // パスワードが正しく入力されていることを確認しておく
            if (pass_flag)
            {
                // ファイル読込保存フォルダ
                Properties.Settings.Default.LoadPath_Cfg = LoadPath.Text;
                // ファイル読込保存順
                Properties.Settings.Default.OrderSet_Cfg = OrderSet.SelectedIndex;
                // ファイル読込方法 タイトル
                Properties.Settings.Default.LoadSet_Cfg = LoadSet.SelectedIndex;
                // スラッグ文字
                Properties.Settings.Default.SlugSet_Cfg = SlugSet.Text;
                // 識別値
                Properties.Settings.Default.SlugAdd_Cfg = SlugAdd.SelectedIndex;
                // カテゴリID
                Properties.Settings.Default.CategorySet_Cfg = CategorySet.Text;
                // ステータス
                Properties.Settings.Default.PostType_Cfg = PostType.SelectedIndex;
                // 投稿日時
                Properties.Settings.Default.IntervalSet_Cfg = IntervalSet.SelectedIndex;
                // サイトURL
                Properties.Settings.Default.SiteUrl_Cfg = SiteUrl.Text;
                // タイトル等の詳細設定の反映チェック
                Properties.Settings.Default.DetailCheck_Cfg = DetailCheck.Checked;
                // ユーザーネーム
                Properties.Settings.Default.UserName_Cfg = UserName.Text;

                // 保存
                Properties.Settings.Default.Save();
            }
        }


        // ボタンの切り替え
        private void ControlSwitch(int mode)
        {
            // LOAD sets the defaults and locks the settings, then reloads the saved settings when
            // pass_flag is set. START locks every input for the posting loop. STOP reopens the
            // inputs, and reopens the settings only when pass_flag is set. Any other value changes
            // no control and only triggers the repaint.
            switch (mode)
            {
                case LOAD:
                    //保存先フォルダのパス
                    LoadPath.Enabled = true;
                    // 保存先フォルダ読込ボタン
                    LoadPathButton.Enabled = true;
                    // ファイル読込保存順
                    OrderSet.SelectedIndex = 0;
                    // Without the password these defaults are fixed: modified-time order,
                    // file-name titles, the slug prefix slug, a date suffix, category 1, draft
                    // status and a 24-hour interval.
                    OrderSet.Enabled = false;
                    // ファイル読込方法 タイトル
                    LoadSet.SelectedIndex = 0;
                    LoadSet.Enabled = false;
                    // スラッグ文字
                    SlugSet.Text = "slug";
                    SlugSet.Enabled = false;
                    // 識別値
                    SlugAdd.SelectedIndex = 0;
                    SlugAdd.Enabled = false;
                    // 投稿種別 カテゴリID
                    CategorySet.Text = "1";
                    CategorySet.Enabled = false;
                    // ステータス
                    PostType.SelectedIndex = 0;
                    PostType.Enabled = false;
                    // 投稿日時
                    DateTimeSet.Enabled = false;
                    TimeLoad.Enabled = false;
                    // 属性の反映時間の間隔 24時間
                    IntervalSet.SelectedIndex = 6;
                    IntervalSet.Enabled = false;
                    // サイトURL
                    SiteUrl.Enabled = true;
                    // タイトル等の詳細設定の反映チェック
                    DetailCheck.Checked = false;
                    DetailCheck.Enabled = false;
                    // The grid is locked here and reopened below only when the password matched
                    // and the detail box is ticked.
                    ContentList.ReadOnly = true;
                    // ユーザーネーム
                    UserName.Enabled = true;
                    // パスワード
                    AppPass.Enabled = true;

                    // 読込ボタン
                    LoadExe.Enabled = true;
                    // 反映ボタン
                    SetReflect.Enabled = true;
                    // 開始ボタン
                    StartButton.Enabled = true;
                    StartButton.Text = "投稿開始";
                    // 停止ボタン
                    StopButton.Enabled = false;
                    // パスワードボタン
                    PasswordInput.Enabled = true;

                    //パスワード入力チェックOK
                    if (pass_flag)
                    {
                        // ファイル読込保存フォルダ
                        LoadPath.Text = Properties.Settings.Default.LoadPath_Cfg;
                        // ファイル読込保存順
                        OrderSet.SelectedIndex = Properties.Settings.Default.OrderSet_Cfg;
                        // FormClosing writes these saved values only while pass_flag is set, so
                        // this branch reads back what a previous unlocked session stored.
                        OrderSet.Enabled = true;
                        // ファイル読込方法 タイトル
                        LoadSet.SelectedIndex = Properties.Settings.Default.LoadSet_Cfg;
                        LoadSet.Enabled = true;
                        // スラッグ文字
                        SlugSet.Text = Properties.Settings.Default.SlugSet_Cfg;
                        SlugSet.Enabled = true;
                        // 識別値
                        SlugAdd.SelectedIndex = Properties.Settings.Default.SlugAdd_Cfg;
                        SlugAdd.Enabled = true;
                        // 投稿種別 カテゴリID
                        CategorySet.Text = Properties.Settings.Default.CategorySet_Cfg;
                        CategorySet.Enabled = true;
                        // ステータス
                        PostType.SelectedIndex = Properties.Settings.Default.PostType_Cfg;
                        PostType.Enabled = true;
                        // 投稿日時
                        DateTimeSet.Enabled = true;
                        TimeLoad.Enabled = true;
                        // 反映の時間間隔
                        IntervalSet.SelectedIndex = Properties.Settings.Default.IntervalSet_Cfg;
                        IntervalSet.Enabled = true;
                        // サイトURL
                        SiteUrl.Text = Properties.Settings.Default.SiteUrl_Cfg;
                        // タイトル等の詳細設定の反映チェック
                        DetailCheck.Checked = Properties.Settings.Default.DetailCheck_Cfg;
                        DetailCheck.Enabled = true;
                        // The grid becomes editable only when the detail box is ticked. Otherwise
                        // it stays read-only, as set above.
                        if (DetailCheck.Checked) ContentList.ReadOnly = false;
                        // ユーザーネーム
                        UserName.Text = Properties.Settings.Default.UserName_Cfg;
                    }

                    break;
                case START:
                    // 読込先のフォルダパス
                    LoadPath.Enabled = false;
                    // 読込先フォルダ変更用ボタン
                    LoadPathButton.Enabled = false;
                    // ファイル読込保存順
                    OrderSet.Enabled = false;
                    // ファイル読込方法 タイトル
                    LoadSet.Enabled = false;
                    // スラッグ文字
                    SlugSet.Enabled = false;
                    // 識別値
                    SlugAdd.Enabled = false;
                    // 投稿種別 カテゴリID
                    CategorySet.Enabled = false;
                    // ステータス
                    PostType.Enabled = false;
                    // 投稿日時
                    DateTimeSet.Enabled = false;
                    TimeLoad.Enabled = false;
                    // 属性の反映時間の間隔
                    IntervalSet.Enabled = false;
                    // サイトURL
                    SiteUrl.Enabled = false;
                    // タイトル等の詳細設定の反映チェック
                    DetailCheck.Enabled = false;
                    ContentList.ReadOnly = true;
                    // ユーザーネーム
                    UserName.Enabled = false;
                    // パスワード
                    AppPass.Enabled = false;

                    // 読込ボタン
                    LoadExe.Enabled = false;
                    // 反映ボタン
                    SetReflect.Enabled = false;
                    // 開始ボタン
                    StartButton.Enabled = false;
                    StartButton.Text = "投稿中";
                    // 停止ボタン
                    StopButton.Enabled = true;
                    // パスワードボタン
                    PasswordInput.Enabled = false;

                    // Clearing the flag here means each run starts unstopped, whatever happened in
                    // the previous run.
                    stop_flag = false;
                    break;
                case STOP:
                    //パスワード入力チェックOK
                    if (pass_flag)
                    {
                        // ファイル読込保存順
                        OrderSet.Enabled = true;
                        // ファイル読込方法 タイトル
                        LoadSet.Enabled = true;
                        // スラッグ文字
                        SlugSet.Enabled = true;
                        // 識別値
                        SlugAdd.Enabled = true;
                        // 投稿種別 カテゴリID
                        CategorySet.Enabled = true;
                        // ステータス
                        PostType.Enabled = true;
                        // 投稿日時
                        DateTimeSet.Enabled = true;
                        TimeLoad.Enabled = true;
                        // 反映の時間間隔
                        IntervalSet.Enabled = true;
                        // タイトル等の詳細設定の反映チェック
                        DetailCheck.Enabled = true;
                        if (DetailCheck.Checked) ContentList.ReadOnly = false;
                    }

                    // 読込先フォルダパス
                    LoadPath.Enabled = true;
                    // 読込先フォルダ変更用ボタン
                    LoadPathButton.Enabled = true;
                    // サイトURL
                    SiteUrl.Enabled = true;
                    // ユーザーネーム
                    UserName.Enabled = true;
                    // パスワード
                    AppPass.Enabled = true;

                    // 読込ボタン
                    LoadExe.Enabled = true;
                    // 反映ボタン
                    SetReflect.Enabled = true;
                    // 開始ボタン
                    StartButton.Enabled = true;
                    StartButton.Text = "投稿開始";
                    // 停止ボタン
                    StopButton.Enabled = false;
                    // パスワードボタン
                    PasswordInput.Enabled = true;

                    break;
            }
            // Repaints at once, because the posting loop that follows runs on the UI thread and
            // yields only inside Wait_Timer.
            this.Refresh();

        }

        // 指定秒数待機する
        bool Wait_Timer(int timer)
        {

            // Counts down in whole seconds. For example, Wait_Timer(3) runs up to three rounds of
            // DoEvents followed by a one-second sleep, checks stop_flag after each round, and
            // returns true at the first round that sees it set. A count of 0 returns false at
            // once. Input is handled only at the DoEvents call, so a click can take up to a second
            // to be seen.
            while (timer-- > 0)
            {
                // 画面再描画
                Application.DoEvents();

                // 1秒間スリープする
                System.Threading.Thread.Sleep(1000);

                if (stop_flag) return true;
            }
            return false;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // 半角英数文字以外は入力できないようにする
        private void SlugSet_TextChanged(object sender, EventArgs e)
        {
            // Only lowercase ASCII letters and digits are kept, e.g. "My-Slug1" becomes "ylug1".
            // Setting Text raises TextChanged again, but the cleaned text has nothing left to
            // remove, so the repeated pass makes no further change.
            SlugSet.Text = Regex.Replace(SlugSet.Text, @"[^0-9a-z]", "");
        }

        // 半角数値とカンマ以外は入力できないようにする
        private void CategorySet_TextChanged(object sender, EventArgs e)
        {
            // Only digits and commas are kept, so separators other than commas vanish, e.g. "1,
            // 2;3" becomes "1,23".
            CategorySet.Text = Regex.Replace(CategorySet.Text, @"[^0-9,]", "");
        }
        ////////////////////////////////////////////////////////////////////////////////////////////
    }
}
