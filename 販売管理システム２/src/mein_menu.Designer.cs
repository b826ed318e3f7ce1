namespace 販売管理システム２
{
    partial class mein_menu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mein_menu));
            this.button64 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.fcText8 = new DorvoZa.Control.FcText();
            this.button62 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.fcText7 = new DorvoZa.Control.FcText();
            this.button43 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.fcText6 = new DorvoZa.Control.FcText();
            this.button33 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.fcText5 = new DorvoZa.Control.FcText();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button60 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.button63 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.button54 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fcText4 = new DorvoZa.Control.FcText();
            this.button4 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button68 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.button70 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button72 = new System.Windows.Forms.Button();
            this.button73 = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button64
            // 
            this.button64.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button64.Location = new System.Drawing.Point(983, 685);
            this.button64.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(182, 40);
            this.button64.TabIndex = 17;
            this.button64.Text = "終了";
            this.button64.UseVisualStyleBackColor = false;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // button65
            // 
            this.button65.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button65.Location = new System.Drawing.Point(926, 219);
            this.button65.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(256, 31);
            this.button65.TabIndex = 70;
            this.button65.Text = "得意先５ヶ年売上粗利比較表";
            this.button65.UseVisualStyleBackColor = false;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // fcText8
            // 
            this.fcText8.BackColor = System.Drawing.SystemColors.Control;
            this.fcText8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText8.ForeColor = System.Drawing.Color.Blue;
            this.fcText8.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText8.Location = new System.Drawing.Point(910, 19);
            this.fcText8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText8.Name = "fcText8";
            this.fcText8.ReadOnly = true;
            this.fcText8.Size = new System.Drawing.Size(273, 19);
            this.fcText8.TabIndex = 59;
            this.fcText8.TabStop = false;
            this.fcText8.Text = "随　時　処　理";
            // 
            // button62
            // 
            this.button62.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button62.Location = new System.Drawing.Point(1312, 557);
            this.button62.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(273, 31);
            this.button62.TabIndex = 58;
            this.button62.Text = "はがき印刷";
            this.button62.UseVisualStyleBackColor = false;
            this.button62.Visible = false;
            // 
            // button61
            // 
            this.button61.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button61.Location = new System.Drawing.Point(1311, 524);
            this.button61.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(273, 31);
            this.button61.TabIndex = 57;
            this.button61.Text = "仕入先マスタタック印刷";
            this.button61.UseVisualStyleBackColor = false;
            this.button61.Visible = false;
            // 
            // button58
            // 
            this.button58.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button58.Location = new System.Drawing.Point(1311, 489);
            this.button58.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(273, 31);
            this.button58.TabIndex = 54;
            this.button58.Text = "得意先マスタタック印刷";
            this.button58.UseVisualStyleBackColor = false;
            this.button58.Visible = false;
            // 
            // button53
            // 
            this.button53.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button53.Location = new System.Drawing.Point(926, 184);
            this.button53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(256, 31);
            this.button53.TabIndex = 70;
            this.button53.Text = "商品分類別問合せ";
            this.button53.UseVisualStyleBackColor = false;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button52
            // 
            this.button52.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button52.Location = new System.Drawing.Point(926, 254);
            this.button52.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(256, 31);
            this.button52.TabIndex = 69;
            this.button52.Text = "５ヶ年売上粗利比較表";
            this.button52.UseVisualStyleBackColor = false;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button51
            // 
            this.button51.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button51.Location = new System.Drawing.Point(926, 150);
            this.button51.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(256, 31);
            this.button51.TabIndex = 68;
            this.button51.Text = "全得意先別集計処理";
            this.button51.UseVisualStyleBackColor = false;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // button50
            // 
            this.button50.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button50.Location = new System.Drawing.Point(926, 116);
            this.button50.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(256, 31);
            this.button50.TabIndex = 67;
            this.button50.Text = "担当者別履歴検索";
            this.button50.UseVisualStyleBackColor = false;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // button49
            // 
            this.button49.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button49.Location = new System.Drawing.Point(926, 81);
            this.button49.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(256, 31);
            this.button49.TabIndex = 66;
            this.button49.Text = "仕入先履歴検索";
            this.button49.UseVisualStyleBackColor = false;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button48
            // 
            this.button48.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button48.Location = new System.Drawing.Point(926, 47);
            this.button48.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(256, 31);
            this.button48.TabIndex = 65;
            this.button48.Text = "得意先履歴検索";
            this.button48.UseVisualStyleBackColor = false;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button47
            // 
            this.button47.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button47.Location = new System.Drawing.Point(32, 611);
            this.button47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(256, 31);
            this.button47.TabIndex = 64;
            this.button47.Text = "手形一覧表問合せ";
            this.button47.UseVisualStyleBackColor = false;
            this.button47.Visible = false;
            // 
            // button46
            // 
            this.button46.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button46.Location = new System.Drawing.Point(32, 490);
            this.button46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(256, 31);
            this.button46.TabIndex = 63;
            this.button46.Text = "商品年間入出庫問合せ";
            this.button46.UseVisualStyleBackColor = false;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button45
            // 
            this.button45.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button45.Location = new System.Drawing.Point(32, 455);
            this.button45.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(256, 31);
            this.button45.TabIndex = 62;
            this.button45.Text = "商品年間入出庫台帳印刷";
            this.button45.UseVisualStyleBackColor = false;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button44
            // 
            this.button44.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button44.Location = new System.Drawing.Point(32, 386);
            this.button44.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(256, 31);
            this.button44.TabIndex = 61;
            this.button44.Text = "得意先年間売上一覧表";
            this.button44.UseVisualStyleBackColor = false;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // fcText7
            // 
            this.fcText7.BackColor = System.Drawing.SystemColors.Control;
            this.fcText7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText7.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText7.ForeColor = System.Drawing.Color.Blue;
            this.fcText7.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText7.Location = new System.Drawing.Point(15, 353);
            this.fcText7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText7.Name = "fcText7";
            this.fcText7.ReadOnly = true;
            this.fcText7.Size = new System.Drawing.Size(273, 19);
            this.fcText7.TabIndex = 51;
            this.fcText7.TabStop = false;
            this.fcText7.Text = "年　次　処　理";
            // 
            // button43
            // 
            this.button43.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button43.Location = new System.Drawing.Point(934, 362);
            this.button43.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(256, 31);
            this.button43.TabIndex = 60;
            this.button43.Text = "支払予定一覧表";
            this.button43.UseVisualStyleBackColor = false;
            this.button43.Visible = false;
            // 
            // button42
            // 
            this.button42.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button42.Location = new System.Drawing.Point(628, 288);
            this.button42.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(256, 31);
            this.button42.TabIndex = 59;
            this.button42.Text = "集金・支払/予定一覧表";
            this.button42.UseVisualStyleBackColor = false;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button41.Location = new System.Drawing.Point(926, 288);
            this.button41.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(256, 31);
            this.button41.TabIndex = 58;
            this.button41.Text = "売上管理表";
            this.button41.UseVisualStyleBackColor = false;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button40
            // 
            this.button40.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button40.Location = new System.Drawing.Point(628, 254);
            this.button40.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(256, 31);
            this.button40.TabIndex = 57;
            this.button40.Text = "商品月次売上順位表";
            this.button40.UseVisualStyleBackColor = false;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button39.Location = new System.Drawing.Point(628, 219);
            this.button39.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(256, 31);
            this.button39.TabIndex = 56;
            this.button39.Text = "得意先月次売上順位表";
            this.button39.UseVisualStyleBackColor = false;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button38
            // 
            this.button38.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button38.Location = new System.Drawing.Point(628, 184);
            this.button38.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(256, 31);
            this.button38.TabIndex = 55;
            this.button38.Text = "仕入先月次元帳";
            this.button38.UseVisualStyleBackColor = false;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button37
            // 
            this.button37.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button37.Location = new System.Drawing.Point(628, 150);
            this.button37.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(256, 31);
            this.button37.TabIndex = 54;
            this.button37.Text = "得意先月次元帳";
            this.button37.UseVisualStyleBackColor = false;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button36
            // 
            this.button36.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button36.Location = new System.Drawing.Point(628, 116);
            this.button36.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(256, 31);
            this.button36.TabIndex = 53;
            this.button36.Text = "商品在庫月報";
            this.button36.UseVisualStyleBackColor = false;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button35
            // 
            this.button35.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button35.Location = new System.Drawing.Point(628, 81);
            this.button35.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(256, 31);
            this.button35.TabIndex = 52;
            this.button35.Text = "担当者・分類月報";
            this.button35.UseVisualStyleBackColor = false;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button34
            // 
            this.button34.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button34.Location = new System.Drawing.Point(628, 47);
            this.button34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(256, 31);
            this.button34.TabIndex = 51;
            this.button34.Text = "得意先・仕入先月報";
            this.button34.UseVisualStyleBackColor = false;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // fcText6
            // 
            this.fcText6.BackColor = System.Drawing.SystemColors.Control;
            this.fcText6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText6.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText6.ForeColor = System.Drawing.Color.Blue;
            this.fcText6.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText6.Location = new System.Drawing.Point(610, 19);
            this.fcText6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText6.Name = "fcText6";
            this.fcText6.ReadOnly = true;
            this.fcText6.Size = new System.Drawing.Size(273, 19);
            this.fcText6.TabIndex = 50;
            this.fcText6.TabStop = false;
            this.fcText6.Text = "月　次　処　理";
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button33.Location = new System.Drawing.Point(326, 288);
            this.button33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(256, 31);
            this.button33.TabIndex = 58;
            this.button33.Text = "仕入先元帳問合せ";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button32.Location = new System.Drawing.Point(326, 254);
            this.button32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(256, 31);
            this.button32.TabIndex = 57;
            this.button32.Text = "得意先請求問合せ";
            this.button32.UseVisualStyleBackColor = false;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button31.Location = new System.Drawing.Point(326, 219);
            this.button31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(256, 31);
            this.button31.TabIndex = 56;
            this.button31.Text = "仕入先締日更新";
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button30.Location = new System.Drawing.Point(326, 184);
            this.button30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(256, 31);
            this.button30.TabIndex = 55;
            this.button30.Text = "仕入先締日元帳";
            this.button30.UseVisualStyleBackColor = false;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button29.Location = new System.Drawing.Point(326, 150);
            this.button29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(256, 31);
            this.button29.TabIndex = 54;
            this.button29.Text = "仕入先締日一覧表";
            this.button29.UseVisualStyleBackColor = false;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button28.Location = new System.Drawing.Point(326, 116);
            this.button28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(256, 31);
            this.button28.TabIndex = 53;
            this.button28.Text = "得意先請求更新";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button27.Location = new System.Drawing.Point(326, 81);
            this.button27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(256, 31);
            this.button27.TabIndex = 52;
            this.button27.Text = "請求書発行";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button26.Location = new System.Drawing.Point(326, 47);
            this.button26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(256, 31);
            this.button26.TabIndex = 51;
            this.button26.Text = "請求一覧表";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // fcText5
            // 
            this.fcText5.BackColor = System.Drawing.SystemColors.Control;
            this.fcText5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText5.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText5.ForeColor = System.Drawing.Color.Blue;
            this.fcText5.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText5.Location = new System.Drawing.Point(309, 19);
            this.fcText5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText5.Name = "fcText5";
            this.fcText5.ReadOnly = true;
            this.fcText5.Size = new System.Drawing.Size(273, 19);
            this.fcText5.TabIndex = 50;
            this.fcText5.TabStop = false;
            this.fcText5.Text = "締　日　処　理";
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button25.Location = new System.Drawing.Point(934, 438);
            this.button25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(256, 31);
            this.button25.TabIndex = 58;
            this.button25.Text = "日次仕入・支払区分別集計表示";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Visible = false;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button24.Location = new System.Drawing.Point(934, 403);
            this.button24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(256, 31);
            this.button24.TabIndex = 57;
            this.button24.Text = "日次売上・入金区分別集計表示";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Visible = false;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button23.Location = new System.Drawing.Point(32, 219);
            this.button23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(256, 31);
            this.button23.TabIndex = 56;
            this.button23.Text = "売上・入金・仕入・支払日報";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button22.Location = new System.Drawing.Point(1312, 598);
            this.button22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(273, 31);
            this.button22.TabIndex = 55;
            this.button22.Text = "予約データ入力";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Visible = false;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button21.Location = new System.Drawing.Point(32, 184);
            this.button21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(256, 31);
            this.button21.TabIndex = 54;
            this.button21.Text = "原単価明細データ設定処理";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button20.Location = new System.Drawing.Point(32, 150);
            this.button20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(256, 31);
            this.button20.TabIndex = 53;
            this.button20.Text = "明細入金処理";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button19.Location = new System.Drawing.Point(32, 116);
            this.button19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(256, 31);
            this.button19.TabIndex = 52;
            this.button19.Text = "入金支払処理";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button18.Location = new System.Drawing.Point(32, 81);
            this.button18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(256, 31);
            this.button18.TabIndex = 51;
            this.button18.Text = "仕入処理";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button17.Location = new System.Drawing.Point(32, 47);
            this.button17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(256, 31);
            this.button17.TabIndex = 50;
            this.button17.Text = "売上処理";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // fcText3
            // 
            this.fcText3.BackColor = System.Drawing.SystemColors.Control;
            this.fcText3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText3.ForeColor = System.Drawing.Color.Blue;
            this.fcText3.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText3.Location = new System.Drawing.Point(15, 19);
            this.fcText3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText3.Name = "fcText3";
            this.fcText3.ReadOnly = true;
            this.fcText3.Size = new System.Drawing.Size(273, 19);
            this.fcText3.TabIndex = 49;
            this.fcText3.TabStop = false;
            this.fcText3.Text = "日　次　処　理";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button60);
            this.panel3.Controls.Add(this.button59);
            this.panel3.Controls.Add(this.button57);
            this.panel3.Controls.Add(this.button56);
            this.panel3.Controls.Add(this.button55);
            this.panel3.Controls.Add(this.button16);
            this.panel3.Controls.Add(this.fcText2);
            this.panel3.Location = new System.Drawing.Point(1259, 98);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(280, 316);
            this.panel3.TabIndex = 11;
            this.panel3.Visible = false;
            // 
            // button60
            // 
            this.button60.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button60.Location = new System.Drawing.Point(3, 203);
            this.button60.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(273, 31);
            this.button60.TabIndex = 56;
            this.button60.Text = "仕入先マスタ印刷";
            this.button60.UseVisualStyleBackColor = false;
            // 
            // button59
            // 
            this.button59.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button59.Location = new System.Drawing.Point(3, 170);
            this.button59.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(273, 31);
            this.button59.TabIndex = 55;
            this.button59.Text = "得意先単価マスタ印刷";
            this.button59.UseVisualStyleBackColor = false;
            // 
            // button57
            // 
            this.button57.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button57.Location = new System.Drawing.Point(3, 135);
            this.button57.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(273, 31);
            this.button57.TabIndex = 53;
            this.button57.Text = "得意先マスタ印刷";
            this.button57.UseVisualStyleBackColor = false;
            // 
            // button56
            // 
            this.button56.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button56.Location = new System.Drawing.Point(3, 101);
            this.button56.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(273, 31);
            this.button56.TabIndex = 52;
            this.button56.Text = "商品マスタ印刷";
            this.button56.UseVisualStyleBackColor = false;
            // 
            // button55
            // 
            this.button55.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button55.Location = new System.Drawing.Point(3, 66);
            this.button55.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(273, 31);
            this.button55.TabIndex = 51;
            this.button55.Text = "分類マスタ印刷";
            this.button55.UseVisualStyleBackColor = false;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button16.Location = new System.Drawing.Point(3, 32);
            this.button16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(273, 31);
            this.button16.TabIndex = 50;
            this.button16.Text = "担当者マスタ印刷";
            this.button16.UseVisualStyleBackColor = false;
            // 
            // fcText2
            // 
            this.fcText2.BackColor = System.Drawing.Color.Green;
            this.fcText2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText2.ForeColor = System.Drawing.Color.White;
            this.fcText2.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText2.Location = new System.Drawing.Point(4, 5);
            this.fcText2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText2.Name = "fcText2";
            this.fcText2.ReadOnly = true;
            this.fcText2.Size = new System.Drawing.Size(273, 23);
            this.fcText2.TabIndex = 49;
            this.fcText2.TabStop = false;
            this.fcText2.Text = "主マスタ印刷処理";
            this.fcText2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button63
            // 
            this.button63.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button63.Location = new System.Drawing.Point(628, 524);
            this.button63.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(256, 31);
            this.button63.TabIndex = 57;
            this.button63.Text = "印刷用フォント取得処理";
            this.button63.UseVisualStyleBackColor = false;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button15.Location = new System.Drawing.Point(326, 627);
            this.button15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(256, 31);
            this.button15.TabIndex = 56;
            this.button15.Text = "仕入先マスタ入力";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button14.Location = new System.Drawing.Point(326, 593);
            this.button14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(256, 31);
            this.button14.TabIndex = 55;
            this.button14.Text = "得意先単価マスタ入力";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button13.Location = new System.Drawing.Point(326, 558);
            this.button13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(256, 31);
            this.button13.TabIndex = 54;
            this.button13.Text = "得意先マスタ入力";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button12.Location = new System.Drawing.Point(326, 524);
            this.button12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(256, 31);
            this.button12.TabIndex = 53;
            this.button12.Text = "商品マスタ入力";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button11.Location = new System.Drawing.Point(326, 489);
            this.button11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(256, 31);
            this.button11.TabIndex = 52;
            this.button11.Text = "分類マスタ入力";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button10.Location = new System.Drawing.Point(326, 455);
            this.button10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(256, 31);
            this.button10.TabIndex = 51;
            this.button10.Text = "担当者マスタ入力";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button9.Location = new System.Drawing.Point(326, 420);
            this.button9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(256, 31);
            this.button9.TabIndex = 50;
            this.button9.Text = "日付マスタ入力";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button8.Location = new System.Drawing.Point(326, 386);
            this.button8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(256, 31);
            this.button8.TabIndex = 49;
            this.button8.Text = "基本マスタ入力";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // fcText1
            // 
            this.fcText1.BackColor = System.Drawing.SystemColors.Control;
            this.fcText1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText1.ForeColor = System.Drawing.Color.Blue;
            this.fcText1.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText1.Location = new System.Drawing.Point(309, 353);
            this.fcText1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText1.Name = "fcText1";
            this.fcText1.ReadOnly = true;
            this.fcText1.Size = new System.Drawing.Size(273, 19);
            this.fcText1.TabIndex = 48;
            this.fcText1.TabStop = false;
            this.fcText1.Text = "マスタ処理";
            // 
            // button54
            // 
            this.button54.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button54.Location = new System.Drawing.Point(628, 627);
            this.button54.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(256, 31);
            this.button54.TabIndex = 71;
            this.button54.Text = "年度更新処理";
            this.button54.UseVisualStyleBackColor = false;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button7.Location = new System.Drawing.Point(1311, 673);
            this.button7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(273, 31);
            this.button7.TabIndex = 48;
            this.button7.Text = "明細メンテナンス";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Visible = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button6.Location = new System.Drawing.Point(1311, 639);
            this.button6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(273, 31);
            this.button6.TabIndex = 6;
            this.button6.Text = "データ変換";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Visible = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button5.Location = new System.Drawing.Point(628, 420);
            this.button5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(256, 31);
            this.button5.TabIndex = 5;
            this.button5.Text = "システムメンテナンス";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button3.Location = new System.Drawing.Point(628, 455);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(256, 31);
            this.button3.TabIndex = 3;
            this.button3.Text = "データテキスト変換";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button2.Location = new System.Drawing.Point(628, 489);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(256, 31);
            this.button2.TabIndex = 2;
            this.button2.Text = "印刷設定";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button1.Location = new System.Drawing.Point(628, 386);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(256, 31);
            this.button1.TabIndex = 1;
            this.button1.Text = "ローカル設定";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcText4
            // 
            this.fcText4.BackColor = System.Drawing.SystemColors.Control;
            this.fcText4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText4.ForeColor = System.Drawing.Color.Blue;
            this.fcText4.LinePosition = ((DorvoZa.Control.FcText.eLinePosition)(3));
            this.fcText4.Location = new System.Drawing.Point(610, 350);
            this.fcText4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcText4.Name = "fcText4";
            this.fcText4.ReadOnly = true;
            this.fcText4.Size = new System.Drawing.Size(273, 19);
            this.fcText4.TabIndex = 47;
            this.fcText4.TabStop = false;
            this.fcText4.Text = "システム処理";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button4.Location = new System.Drawing.Point(15, 685);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(182, 40);
            this.button4.TabIndex = 4;
            this.button4.Text = "バックアップ";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button66
            // 
            this.button66.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button66.Location = new System.Drawing.Point(205, 685);
            this.button66.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(182, 40);
            this.button66.TabIndex = 72;
            this.button66.Text = "データ復帰";
            this.button66.UseVisualStyleBackColor = false;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button67
            // 
            this.button67.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button67.Location = new System.Drawing.Point(400, 685);
            this.button67.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(182, 40);
            this.button67.TabIndex = 73;
            this.button67.Text = "パスワード設定";
            this.button67.UseVisualStyleBackColor = false;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // button68
            // 
            this.button68.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button68.Location = new System.Drawing.Point(791, 685);
            this.button68.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(182, 40);
            this.button68.TabIndex = 74;
            this.button68.Text = "製品登録";
            this.button68.UseVisualStyleBackColor = false;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // button69
            // 
            this.button69.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.button69.Location = new System.Drawing.Point(601, 685);
            this.button69.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(182, 40);
            this.button69.TabIndex = 75;
            this.button69.Text = "アップデート";
            this.button69.UseVisualStyleBackColor = false;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // button70
            // 
            this.button70.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button70.Location = new System.Drawing.Point(32, 254);
            this.button70.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(256, 31);
            this.button70.TabIndex = 76;
            this.button70.Text = "日次区分別集計表";
            this.button70.UseVisualStyleBackColor = false;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // button71
            // 
            this.button71.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button71.Location = new System.Drawing.Point(32, 420);
            this.button71.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(256, 31);
            this.button71.TabIndex = 77;
            this.button71.Text = "仕入先年間仕入一覧表";
            this.button71.UseVisualStyleBackColor = false;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button72
            // 
            this.button72.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button72.Location = new System.Drawing.Point(32, 524);
            this.button72.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(256, 31);
            this.button72.TabIndex = 78;
            this.button72.Text = "得意先別５ヶ年売上一覧表";
            this.button72.UseVisualStyleBackColor = false;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // button73
            // 
            this.button73.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.button73.Location = new System.Drawing.Point(32, 295);
            this.button73.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(256, 31);
            this.button73.TabIndex = 79;
            this.button73.Text = "メールチェック";
            this.button73.UseVisualStyleBackColor = false;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // mein_menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 747);
            this.Controls.Add(this.button73);
            this.Controls.Add(this.button72);
            this.Controls.Add(this.button71);
            this.Controls.Add(this.button70);
            this.Controls.Add(this.button69);
            this.Controls.Add(this.button68);
            this.Controls.Add(this.button67);
            this.Controls.Add(this.button66);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button54);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button63);
            this.Controls.Add(this.button47);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button62);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button46);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.fcText4);
            this.Controls.Add(this.button52);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button45);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button61);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button44);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button65);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.fcText7);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.button58);
            this.Controls.Add(this.button53);
            this.Controls.Add(this.button43);
            this.Controls.Add(this.fcText8);
            this.Controls.Add(this.button51);
            this.Controls.Add(this.button33);
            this.Controls.Add(this.button50);
            this.Controls.Add(this.button42);
            this.Controls.Add(this.button49);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.button48);
            this.Controls.Add(this.button41);
            this.Controls.Add(this.button32);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.button31);
            this.Controls.Add(this.button38);
            this.Controls.Add(this.button64);
            this.Controls.Add(this.button37);
            this.Controls.Add(this.button30);
            this.Controls.Add(this.button36);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button35);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.fcText6);
            this.Controls.Add(this.button28);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.button27);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.fcText5);
            this.Controls.Add(this.button21);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.fcText3);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "mein_menu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 牛　若システムメニュー 】【 更新日：令和 6年11月 1日 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mein_menu_FormClosed);
            this.Load += new System.EventHandler(this.mein_menu_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Button button65;
        private DorvoZa.Control.FcText fcText8;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Button button44;
        private DorvoZa.Control.FcText fcText7;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button34;
        private DorvoZa.Control.FcText fcText6;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button26;
        private DorvoZa.Control.FcText fcText5;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private DorvoZa.Control.FcText fcText3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button16;
        private DorvoZa.Control.FcText fcText2;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcText fcText4;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.Button button73;
    }
}
