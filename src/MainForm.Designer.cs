namespace SotColPress
{

    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MethodOfOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.Version_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Copyright_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Apache_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasswordInput = new System.Windows.Forms.ToolStripMenuItem();
            this.StartButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.SlugLabel = new System.Windows.Forms.Label();
            this.LoadLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SlugSet = new System.Windows.Forms.TextBox();
            this.CategorySet = new System.Windows.Forms.TextBox();
            this.SlugAdd = new System.Windows.Forms.ComboBox();
            this.PostType = new System.Windows.Forms.ComboBox();
            this.IntervalSet = new System.Windows.Forms.ComboBox();
            this.LoadExe = new System.Windows.Forms.Button();
            this.TimeLoad = new System.Windows.Forms.Button();
            this.SetReflect = new System.Windows.Forms.Button();
            this.Userlabel = new System.Windows.Forms.Label();
            this.Passlabel = new System.Windows.Forms.Label();
            this.Timelabel = new System.Windows.Forms.Label();
            this.Sitelabel = new System.Windows.Forms.Label();
            this.DateTimeSet = new System.Windows.Forms.DateTimePicker();
            this.Postlabel = new System.Windows.Forms.Label();
            this.LoadPath = new System.Windows.Forms.TextBox();
            this.LoadPathButton = new System.Windows.Forms.Button();
            this.ContentList = new System.Windows.Forms.DataGridView();
            this.UserName = new System.Windows.Forms.TextBox();
            this.AppPass = new System.Windows.Forms.TextBox();
            this.LoadSet = new System.Windows.Forms.ComboBox();
            this.SiteUrl = new System.Windows.Forms.TextBox();
            this.Detaillabel = new System.Windows.Forms.Label();
            this.DetailCheck = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LogText = new System.Windows.Forms.TextBox();
            this.OrderSet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContentList)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelp});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.MenuStrip.Size = new System.Drawing.Size(878, 24);
            this.MenuStrip.TabIndex = 14;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MethodOfOperation,
            this.VersionInfo,
            this.PasswordInput});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(48, 20);
            this.MenuItemHelp.Text = "ヘルプ";
            // 
            // MethodOfOperation
            // 
            this.MethodOfOperation.Name = "MethodOfOperation";
            this.MethodOfOperation.Size = new System.Drawing.Size(142, 22);
            this.MethodOfOperation.Text = "操作方法";
            this.MethodOfOperation.Click += new System.EventHandler(this.MethodOfOperation_Click);
            // 
            // VersionInfo
            // 
            this.VersionInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Version_MenuItem,
            this.Copyright_MenuItem,
            this.Apache_MenuItem});
            this.VersionInfo.Name = "VersionInfo";
            this.VersionInfo.Size = new System.Drawing.Size(142, 22);
            this.VersionInfo.Text = "バージョン情報";
            // 
            // Version_MenuItem
            // 
            this.Version_MenuItem.Name = "Version_MenuItem";
            this.Version_MenuItem.Size = new System.Drawing.Size(126, 22);
            this.Version_MenuItem.Text = "Version";
            // 
            // Copyright_MenuItem
            // 
            this.Copyright_MenuItem.Name = "Copyright_MenuItem";
            this.Copyright_MenuItem.Size = new System.Drawing.Size(126, 22);
            this.Copyright_MenuItem.Text = "Copyright";
            // 
            // Apache_MenuItem
            // 
            this.Apache_MenuItem.Name = "Apache_MenuItem";
            this.Apache_MenuItem.Size = new System.Drawing.Size(126, 22);
            this.Apache_MenuItem.Text = "Apache";
            // 
            // PasswordInput
            // 
            this.PasswordInput.Name = "PasswordInput";
            this.PasswordInput.Size = new System.Drawing.Size(142, 22);
            this.PasswordInput.Text = "パスワード入力";
            this.PasswordInput.Click += new System.EventHandler(this.PasswordInput_Click);
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(628, 469);
            this.StartButton.Margin = new System.Windows.Forms.Padding(2);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(100, 42);
            this.StartButton.TabIndex = 15;
            this.StartButton.Text = "投稿開始";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(732, 469);
            this.StopButton.Margin = new System.Windows.Forms.Padding(2);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(100, 42);
            this.StopButton.TabIndex = 16;
            this.StopButton.Text = "投稿停止";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // SlugLabel
            // 
            this.SlugLabel.AutoSize = true;
            this.SlugLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SlugLabel.Location = new System.Drawing.Point(313, 35);
            this.SlugLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SlugLabel.Name = "SlugLabel";
            this.SlugLabel.Size = new System.Drawing.Size(67, 12);
            this.SlugLabel.TabIndex = 1;
            this.SlugLabel.Text = "slugの設定";
            this.toolTip.SetToolTip(this.SlugLabel, "slug文字およびそれに続く識別値を設定します。");
            // 
            // LoadLabel
            // 
            this.LoadLabel.AutoSize = true;
            this.LoadLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LoadLabel.Location = new System.Drawing.Point(13, 10);
            this.LoadLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LoadLabel.Name = "LoadLabel";
            this.LoadLabel.Size = new System.Drawing.Size(138, 12);
            this.LoadLabel.TabIndex = 1;
            this.LoadLabel.Text = "読み込みフォルダの指定：";
            this.toolTip.SetToolTip(this.LoadLabel, "保存先のフォルダーパスを指定");
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 20000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // SlugSet
            // 
            this.SlugSet.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.SlugSet.Location = new System.Drawing.Point(315, 50);
            this.SlugSet.Margin = new System.Windows.Forms.Padding(2);
            this.SlugSet.Name = "SlugSet";
            this.SlugSet.Size = new System.Drawing.Size(120, 19);
            this.SlugSet.TabIndex = 4;
            this.toolTip.SetToolTip(this.SlugSet, "slugにしたい任意の文字列を設定します。\r\nただし、入力できるのは半角英数字のみとなります。\r\n※英字は小文字のみ\r\n※空白で" +
        "も構いません");
            this.SlugSet.TextChanged += new System.EventHandler(this.SlugSet_TextChanged);
            // 
            // CategorySet
            // 
            this.CategorySet.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.CategorySet.Location = new System.Drawing.Point(439, 50);
            this.CategorySet.Margin = new System.Windows.Forms.Padding(2);
            this.CategorySet.Name = "CategorySet";
            this.CategorySet.Size = new System.Drawing.Size(120, 19);
            this.CategorySet.TabIndex = 6;
            this.toolTip.SetToolTip(this.CategorySet, "記事を投稿したいカテゴリIDを入力します。\r\n複数のカテゴリを設定したい場合は、\r\n1,2,3 のようにカンマ区切りで入力してくだ" +
        "さい。");
            this.CategorySet.TextChanged += new System.EventHandler(this.CategorySet_TextChanged);
            // 
            // SlugAdd
            // 
            this.SlugAdd.FormattingEnabled = true;
            this.SlugAdd.Items.AddRange(new object[] {
            "投稿日時を付加",
            "4桁の連番を付加"});
            this.SlugAdd.Location = new System.Drawing.Point(315, 74);
            this.SlugAdd.Name = "SlugAdd";
            this.SlugAdd.Size = new System.Drawing.Size(120, 20);
            this.SlugAdd.TabIndex = 5;
            this.toolTip.SetToolTip(this.SlugAdd, "任意のslug文字に付加する識別値を選択します。");
            // 
            // PostType
            // 
            this.PostType.FormattingEnabled = true;
            this.PostType.Items.AddRange(new object[] {
            "draft",
            "publish"});
            this.PostType.Location = new System.Drawing.Point(439, 74);
            this.PostType.Name = "PostType";
            this.PostType.Size = new System.Drawing.Size(120, 20);
            this.PostType.TabIndex = 7;
            this.toolTip.SetToolTip(this.PostType, "記事投稿時の状態を設定します。\r\ndraft：下書きで投稿\r\npublish：公開（予約投稿）で投稿");
            // 
            // IntervalSet
            // 
            this.IntervalSet.FormattingEnabled = true;
            this.IntervalSet.Items.AddRange(new object[] {
            "30分",
            "1時間",
            "2時間",
            "3時間",
            "6時間",
            "12時間",
            "24時間",
            "48時間"});
            this.IntervalSet.Location = new System.Drawing.Point(563, 74);
            this.IntervalSet.Name = "IntervalSet";
            this.IntervalSet.Size = new System.Drawing.Size(120, 20);
            this.IntervalSet.TabIndex = 9;
            this.toolTip.SetToolTip(this.IntervalSet, "記事を投稿する時間間隔を設定します。\r\nここで設定された時間ごとに各記事の予約投稿時間が設定されます。");
            // 
            // LoadExe
            // 
            this.LoadExe.Location = new System.Drawing.Point(229, 49);
            this.LoadExe.Name = "LoadExe";
            this.LoadExe.Size = new System.Drawing.Size(80, 45);
            this.LoadExe.TabIndex = 3;
            this.LoadExe.Text = "データ読込";
            this.toolTip.SetToolTip(this.LoadExe, "指定されたフォルダからテキストファイルを読み込みます。");
            this.LoadExe.UseVisualStyleBackColor = true;
            this.LoadExe.Click += new System.EventHandler(this.LoadExe_Click);
            // 
            // TimeLoad
            // 
            this.TimeLoad.Location = new System.Drawing.Point(688, 50);
            this.TimeLoad.Name = "TimeLoad";
            this.TimeLoad.Size = new System.Drawing.Size(60, 44);
            this.TimeLoad.TabIndex = 10;
            this.TimeLoad.Text = "時間\r\n読込";
            this.toolTip.SetToolTip(this.TimeLoad, "現在の日時を投稿日時として読み込みます。");
            this.TimeLoad.UseVisualStyleBackColor = true;
            this.TimeLoad.Click += new System.EventHandler(this.TimeLoad_Click);
            // 
            // SetReflect
            // 
            this.SetReflect.Location = new System.Drawing.Point(754, 50);
            this.SetReflect.Name = "SetReflect";
            this.SetReflect.Size = new System.Drawing.Size(80, 44);
            this.SetReflect.TabIndex = 11;
            this.SetReflect.Text = "設定反映";
            this.toolTip.SetToolTip(this.SetReflect, "各記事にそれぞれの設定を反映させます。");
            this.SetReflect.UseVisualStyleBackColor = true;
            this.SetReflect.Click += new System.EventHandler(this.SetReflect_Click);
            // 
            // Userlabel
            // 
            this.Userlabel.AutoSize = true;
            this.Userlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Userlabel.Location = new System.Drawing.Point(321, 472);
            this.Userlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Userlabel.Name = "Userlabel";
            this.Userlabel.Size = new System.Drawing.Size(89, 12);
            this.Userlabel.TabIndex = 1;
            this.Userlabel.Text = "ユーザーネーム：";
            this.toolTip.SetToolTip(this.Userlabel, "投稿したいWordPressサイトの管理者権限を持ったユーザー名を入力します。\r\n必ずプラグイン「Application Password" +
        "s」を設定したユーザー名を入力してください。\r\n※「Application Passwords」にてパスワード取得時に入力したNameではありません。");
            // 
            // Passlabel
            // 
            this.Passlabel.AutoSize = true;
            this.Passlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Passlabel.Location = new System.Drawing.Point(346, 495);
            this.Passlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Passlabel.Name = "Passlabel";
            this.Passlabel.Size = new System.Drawing.Size(64, 12);
            this.Passlabel.TabIndex = 1;
            this.Passlabel.Text = "パスワード：";
            this.toolTip.SetToolTip(this.Passlabel, "プラグイン「Application Passwords」で取得したパスワードを入力してください。\r\nここに入力したパスワードは、投稿終了後に破棄す" +
        "るようにしてください。\r\nWordPressでは、ユーザー設定から「Application Passwords」の「Revoke」を行う" +
        "ようにしてください。");
            // 
            // Timelabel
            // 
            this.Timelabel.AutoSize = true;
            this.Timelabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Timelabel.Location = new System.Drawing.Point(561, 35);
            this.Timelabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Timelabel.Name = "Timelabel";
            this.Timelabel.Size = new System.Drawing.Size(94, 12);
            this.Timelabel.TabIndex = 1;
            this.Timelabel.Text = "投稿日時の設定";
            this.toolTip.SetToolTip(this.Timelabel, "各記事の投稿日時を設定します。");
            // 
            // Sitelabel
            // 
            this.Sitelabel.AutoSize = true;
            this.Sitelabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Sitelabel.Location = new System.Drawing.Point(14, 472);
            this.Sitelabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Sitelabel.Name = "Sitelabel";
            this.Sitelabel.Size = new System.Drawing.Size(67, 12);
            this.Sitelabel.TabIndex = 1;
            this.Sitelabel.Text = "サイトURL：";
            this.toolTip.SetToolTip(this.Sitelabel, "記事を投稿したいサイトURLを入力します。\r\n例）https://example.com");
            // 
            // DateTimeSet
            // 
            this.DateTimeSet.CustomFormat = "yyyy/MM/dd HH:mm";
            this.DateTimeSet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeSet.Location = new System.Drawing.Point(563, 50);
            this.DateTimeSet.Name = "DateTimeSet";
            this.DateTimeSet.ShowUpDown = true;
            this.DateTimeSet.Size = new System.Drawing.Size(120, 19);
            this.DateTimeSet.TabIndex = 8;
            this.toolTip.SetToolTip(this.DateTimeSet, "データ読込で最初に読み込まれる記事の投稿日時を設定します。\r\n設定された投稿日時で予約投稿を行います。");
            // 
            // Postlabel
            // 
            this.Postlabel.AutoSize = true;
            this.Postlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Postlabel.Location = new System.Drawing.Point(437, 35);
            this.Postlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Postlabel.Name = "Postlabel";
            this.Postlabel.Size = new System.Drawing.Size(94, 12);
            this.Postlabel.TabIndex = 1;
            this.Postlabel.Text = "投稿種別の設定";
            this.toolTip.SetToolTip(this.Postlabel, "カテゴリIDおよび記事投稿時の状態を設定します。");
            // 
            // LoadPath
            // 
            this.LoadPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LoadPath.Location = new System.Drawing.Point(155, 7);
            this.LoadPath.Margin = new System.Windows.Forms.Padding(2);
            this.LoadPath.Name = "LoadPath";
            this.LoadPath.Size = new System.Drawing.Size(189, 19);
            this.LoadPath.TabIndex = 0;
            // 
            // LoadPathButton
            // 
            this.LoadPathButton.Location = new System.Drawing.Point(345, 6);
            this.LoadPathButton.Margin = new System.Windows.Forms.Padding(0);
            this.LoadPathButton.Name = "LoadPathButton";
            this.LoadPathButton.Size = new System.Drawing.Size(20, 21);
            this.LoadPathButton.TabIndex = 1;
            this.LoadPathButton.Text = "…";
            this.LoadPathButton.UseVisualStyleBackColor = true;
            this.LoadPathButton.Click += new System.EventHandler(this.SavePathButton_Click);
            // 
            // ContentList
            // 
            this.ContentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContentList.Location = new System.Drawing.Point(16, 101);
            this.ContentList.Name = "ContentList";
            this.ContentList.RowTemplate.Height = 21;
            this.ContentList.Size = new System.Drawing.Size(816, 363);
            this.ContentList.TabIndex = 15;
            // 
            // UserName
            // 
            this.UserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UserName.Location = new System.Drawing.Point(414, 469);
            this.UserName.Margin = new System.Windows.Forms.Padding(2);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(210, 19);
            this.UserName.TabIndex = 13;
            // 
            // AppPass
            // 
            this.AppPass.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AppPass.Location = new System.Drawing.Point(414, 492);
            this.AppPass.Margin = new System.Windows.Forms.Padding(2);
            this.AppPass.Name = "AppPass";
            this.AppPass.Size = new System.Drawing.Size(210, 19);
            this.AppPass.TabIndex = 14;
            // 
            // LoadSet
            // 
            this.LoadSet.FormattingEnabled = true;
            this.LoadSet.Items.AddRange(new object[] {
            ".txtの名前を記事タイトルとして使う",
            ".txtの1行目を記事タイトルとして使う"});
            this.LoadSet.Location = new System.Drawing.Point(16, 74);
            this.LoadSet.Name = "LoadSet";
            this.LoadSet.Size = new System.Drawing.Size(210, 20);
            this.LoadSet.TabIndex = 2;
            this.toolTip.SetToolTip(this.LoadSet, "記事のタイトルにしたい部分を選択します。");
            // 
            // SiteUrl
            // 
            this.SiteUrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SiteUrl.Location = new System.Drawing.Point(85, 469);
            this.SiteUrl.Margin = new System.Windows.Forms.Padding(2);
            this.SiteUrl.Name = "SiteUrl";
            this.SiteUrl.Size = new System.Drawing.Size(210, 19);
            this.SiteUrl.TabIndex = 12;
            // 
            // Detaillabel
            // 
            this.Detaillabel.AutoSize = true;
            this.Detaillabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Detaillabel.Location = new System.Drawing.Point(17, 495);
            this.Detaillabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Detaillabel.Name = "Detaillabel";
            this.Detaillabel.Size = new System.Drawing.Size(64, 12);
            this.Detaillabel.TabIndex = 1;
            this.Detaillabel.Text = "詳細設定：";
            this.Detaillabel.Visible = false;
            // 
            // DetailCheck
            // 
            this.DetailCheck.AutoSize = true;
            this.DetailCheck.Location = new System.Drawing.Point(85, 494);
            this.DetailCheck.Name = "DetailCheck";
            this.DetailCheck.Size = new System.Drawing.Size(100, 16);
            this.DetailCheck.TabIndex = 17;
            this.DetailCheck.Text = "詳細設定を行う";
            this.DetailCheck.UseVisualStyleBackColor = true;
            this.DetailCheck.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(856, 548);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DateTimeSet);
            this.tabPage1.Controls.Add(this.LoadLabel);
            this.tabPage1.Controls.Add(this.DetailCheck);
            this.tabPage1.Controls.Add(this.Postlabel);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.SlugLabel);
            this.tabPage1.Controls.Add(this.SetReflect);
            this.tabPage1.Controls.Add(this.Timelabel);
            this.tabPage1.Controls.Add(this.TimeLoad);
            this.tabPage1.Controls.Add(this.Userlabel);
            this.tabPage1.Controls.Add(this.LoadExe);
            this.tabPage1.Controls.Add(this.Sitelabel);
            this.tabPage1.Controls.Add(this.IntervalSet);
            this.tabPage1.Controls.Add(this.Detaillabel);
            this.tabPage1.Controls.Add(this.PostType);
            this.tabPage1.Controls.Add(this.Passlabel);
            this.tabPage1.Controls.Add(this.OrderSet);
            this.tabPage1.Controls.Add(this.LoadSet);
            this.tabPage1.Controls.Add(this.StopButton);
            this.tabPage1.Controls.Add(this.SlugAdd);
            this.tabPage1.Controls.Add(this.StartButton);
            this.tabPage1.Controls.Add(this.ContentList);
            this.tabPage1.Controls.Add(this.LoadPathButton);
            this.tabPage1.Controls.Add(this.LoadPath);
            this.tabPage1.Controls.Add(this.SlugSet);
            this.tabPage1.Controls.Add(this.SiteUrl);
            this.tabPage1.Controls.Add(this.CategorySet);
            this.tabPage1.Controls.Add(this.AppPass);
            this.tabPage1.Controls.Add(this.UserName);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(848, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "メインタブ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.LogText);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(848, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ログタブ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // LogText
            // 
            this.LogText.BackColor = System.Drawing.SystemColors.InfoText;
            this.LogText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogText.ForeColor = System.Drawing.SystemColors.Info;
            this.LogText.Location = new System.Drawing.Point(3, 3);
            this.LogText.Multiline = true;
            this.LogText.Name = "LogText";
            this.LogText.ReadOnly = true;
            this.LogText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LogText.Size = new System.Drawing.Size(842, 516);
            this.LogText.TabIndex = 0;
            // 
            // OrderSet
            // 
            this.OrderSet.FormattingEnabled = true;
            this.OrderSet.Items.AddRange(new object[] {
            "ファイルの更新日時の順番で読み込む",
            "ファイル名の順番で読み込む"});
            this.OrderSet.Location = new System.Drawing.Point(16, 50);
            this.OrderSet.Name = "OrderSet";
            this.OrderSet.Size = new System.Drawing.Size(210, 20);
            this.OrderSet.TabIndex = 2;
            this.toolTip.SetToolTip(this.OrderSet, "ファイルを読み込む順番を選択します。");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(14, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ファイル読込の設定";
            this.toolTip.SetToolTip(this.label1, "ファイルを読み込むときの設定をします。");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 586);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(894, 625);
            this.MinimumSize = new System.Drawing.Size(894, 625);
            this.Name = "MainForm";
            this.Text = "ソトカラプレス-SotColPress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContentList)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem MethodOfOperation;
        private System.Windows.Forms.ToolStripMenuItem VersionInfo;
        private System.Windows.Forms.ToolStripMenuItem PasswordInput;


        private System.Windows.Forms.Label LoadLabel;
        private System.Windows.Forms.TextBox LoadPath;
        private System.Windows.Forms.Button LoadPathButton;


        private System.Windows.Forms.Label SlugLabel;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem Version_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Copyright_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Apache_MenuItem;
        private System.Windows.Forms.TextBox SlugSet;
        private System.Windows.Forms.TextBox CategorySet;
        private System.Windows.Forms.DataGridView ContentList;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.TextBox AppPass;
        private System.Windows.Forms.ComboBox SlugAdd;
        private System.Windows.Forms.ComboBox PostType;
        private System.Windows.Forms.ComboBox IntervalSet;
        private System.Windows.Forms.ComboBox LoadSet;
        private System.Windows.Forms.Button LoadExe;
        private System.Windows.Forms.Button TimeLoad;
        private System.Windows.Forms.Button SetReflect;
        private System.Windows.Forms.Label Userlabel;
        private System.Windows.Forms.Label Passlabel;
        private System.Windows.Forms.Label Timelabel;
        private System.Windows.Forms.TextBox SiteUrl;
        private System.Windows.Forms.Label Sitelabel;
        private System.Windows.Forms.Label Detaillabel;
        private System.Windows.Forms.CheckBox DetailCheck;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label Postlabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DateTimePicker DateTimeSet;
        private System.Windows.Forms.TextBox LogText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox OrderSet;
    }
}
