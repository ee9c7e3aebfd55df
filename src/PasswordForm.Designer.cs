namespace SotColPress
{
    partial class PasswordForm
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
            this.Passlabel = new System.Windows.Forms.Label();
            this.PassText = new System.Windows.Forms.TextBox();
            this.PassOK = new System.Windows.Forms.Button();
            this.PassCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Passlabel
            // 
            this.Passlabel.AutoSize = true;
            this.Passlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Passlabel.Location = new System.Drawing.Point(12, 15);
            this.Passlabel.Name = "Passlabel";
            this.Passlabel.Size = new System.Drawing.Size(64, 12);
            this.Passlabel.TabIndex = 0;
            this.Passlabel.Text = "パスワード：";
            // 
            // PassText
            // 
            this.PassText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PassText.Location = new System.Drawing.Point(90, 12);
            this.PassText.Name = "PassText";
            this.PassText.PasswordChar = '*';
            this.PassText.Size = new System.Drawing.Size(210, 19);
            this.PassText.TabIndex = 1;
            // 
            // PassOK
            // 
            this.PassOK.Location = new System.Drawing.Point(120, 42);
            this.PassOK.Name = "PassOK";
            this.PassOK.Size = new System.Drawing.Size(88, 26);
            this.PassOK.TabIndex = 2;
            this.PassOK.Text = "OK";
            this.PassOK.UseVisualStyleBackColor = true;
            this.PassOK.Click += new System.EventHandler(this.PassOK_Click);
            // 
            // PassCancel
            // 
            this.PassCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PassCancel.Location = new System.Drawing.Point(212, 42);
            this.PassCancel.Name = "PassCancel";
            this.PassCancel.Size = new System.Drawing.Size(88, 26);
            this.PassCancel.TabIndex = 3;
            this.PassCancel.Text = "キャンセル";
            this.PassCancel.UseVisualStyleBackColor = true;
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.PassOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PassCancel;
            this.ClientSize = new System.Drawing.Size(314, 80);
            this.Controls.Add(this.PassCancel);
            this.Controls.Add(this.PassOK);
            this.Controls.Add(this.PassText);
            this.Controls.Add(this.Passlabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パスワード入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Passlabel;
        private System.Windows.Forms.TextBox PassText;
        private System.Windows.Forms.Button PassOK;
        private System.Windows.Forms.Button PassCancel;
    }
}
