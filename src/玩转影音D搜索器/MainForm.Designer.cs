namespace 玩转影音D搜索器
{
    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxUTF8 = new System.Windows.Forms.TextBox();
            this.textBoxDefault = new System.Windows.Forms.TextBox();
            this.textBoxHost = new System.Windows.Forms.TextBox();
            this.buttonPing = new System.Windows.Forms.Button();
            this.labelPing = new System.Windows.Forms.Label();
            this.buttonKill = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(12, 12);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(300, 21);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(318, 10);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(90, 23);
            this.buttonSearch.Text = "搜索";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxUTF8
            // 
            this.textBoxUTF8.Location = new System.Drawing.Point(12, 39);
            this.textBoxUTF8.Name = "textBoxUTF8";
            this.textBoxUTF8.ReadOnly = true;
            this.textBoxUTF8.Size = new System.Drawing.Size(396, 21);
            // 
            // textBoxDefault
            // 
            this.textBoxDefault.Location = new System.Drawing.Point(12, 66);
            this.textBoxDefault.Name = "textBoxDefault";
            this.textBoxDefault.ReadOnly = true;
            this.textBoxDefault.Size = new System.Drawing.Size(396, 21);
            // 
            // textBoxHost
            // 
            this.textBoxHost.Location = new System.Drawing.Point(12, 103);
            this.textBoxHost.Name = "textBoxHost";
            this.textBoxHost.Size = new System.Drawing.Size(300, 21);
            // 
            // buttonPing
            // 
            this.buttonPing.Location = new System.Drawing.Point(318, 101);
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.Size = new System.Drawing.Size(90, 23);
            this.buttonPing.Text = "Ping";
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // labelPing
            // 
            this.labelPing.AutoSize = true;
            this.labelPing.Location = new System.Drawing.Point(12, 130);
            this.labelPing.Name = "labelPing";
            // 
            // buttonKill
            // 
            this.buttonKill.Location = new System.Drawing.Point(12, 155);
            this.buttonKill.Name = "buttonKill";
            this.buttonKill.Size = new System.Drawing.Size(120, 23);
            this.buttonKill.Text = "关闭浏览器";
            this.buttonKill.Click += new System.EventHandler(this.buttonKill_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxUTF8);
            this.Controls.Add(this.textBoxDefault);
            this.Controls.Add(this.textBoxHost);
            this.Controls.Add(this.buttonPing);
            this.Controls.Add(this.labelPing);
            this.Controls.Add(this.buttonKill);
            this.Name = "MainForm";
            this.Text = "玩转影音D搜索器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBoxUTF8;
        private System.Windows.Forms.TextBox textBoxDefault;
        private System.Windows.Forms.TextBox textBoxHost;
        private System.Windows.Forms.Button buttonPing;
        private System.Windows.Forms.Label labelPing;
        private System.Windows.Forms.Button buttonKill;
    }
}
