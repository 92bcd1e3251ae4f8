namespace 線稿抽取測試0003 {
    partial class Form1 : global::System.Windows.Forms.Form {
        
        #region Windows Form Designer generated code
        
        //Form 是 Dispose 的覆寫，用以清除元件清單。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private global::System.ComponentModel.IContainer components;
        
        //注意: 為下列程序所需，不需刪除或修改，
        //可透過 Windows Form 設計師修改。
        //請勿使用程式碼編輯器進行修改。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            TrackBar4 = new global::System.Windows.Forms.TrackBar();
            Label3 = new global::System.Windows.Forms.Label();
            TrackBar3 = new global::System.Windows.Forms.TrackBar();
            PictureBox4 = new global::System.Windows.Forms.PictureBox();
            TrackBar2 = new global::System.Windows.Forms.TrackBar();
            Label2 = new global::System.Windows.Forms.Label();
            Label1 = new global::System.Windows.Forms.Label();
            TrackBar1 = new global::System.Windows.Forms.TrackBar();
            PictureBox3 = new global::System.Windows.Forms.PictureBox();
            PictureBox2 = new global::System.Windows.Forms.PictureBox();
            PictureBox1 = new global::System.Windows.Forms.PictureBox();
            SaveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
            Label4 = new global::System.Windows.Forms.Label();
            OpenFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            ToolStripMenuItem5 = new global::System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
            檢視比例ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            貼上圖片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            複製圖片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            剪貼簿ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            輸出圖片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            輸入圖片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            圖片ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            抽取線稿ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // TrackBar4
            // 
            TrackBar4.Location = new global::System.Drawing.Point(942, 30);
            TrackBar4.Maximum = 50;
            TrackBar4.Minimum = 10;
            TrackBar4.Name = "TrackBar4";
            TrackBar4.Size = new global::System.Drawing.Size(227, 56);
            TrackBar4.TabIndex = 25;
            TrackBar4.Value = 10;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new global::System.Drawing.Font("標楷體", 18.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            Label3.Location = new global::System.Drawing.Point(508, 30);
            Label3.Name = "Label3";
            Label3.Size = new global::System.Drawing.Size(118, 30);
            Label3.TabIndex = 23;
            Label3.Text = "粗糙度:";
            // 
            // TrackBar3
            // 
            TrackBar3.Location = new global::System.Drawing.Point(619, 30);
            TrackBar3.Maximum = 9;
            TrackBar3.Minimum = 1;
            TrackBar3.Name = "TrackBar3";
            TrackBar3.Size = new global::System.Drawing.Size(173, 56);
            TrackBar3.TabIndex = 22;
            TrackBar3.Value = 1;
            // 
            // PictureBox4
            // 
            PictureBox4.Location = new global::System.Drawing.Point(666, 217);
            PictureBox4.Name = "PictureBox4";
            PictureBox4.Size = new global::System.Drawing.Size(84, 84);
            PictureBox4.TabIndex = 21;
            PictureBox4.TabStop = false;
            PictureBox4.Visible = false;
            // 
            // TrackBar2
            // 
            TrackBar2.Location = new global::System.Drawing.Point(150, 27);
            TrackBar2.Maximum = 3;
            TrackBar2.Minimum = 1;
            TrackBar2.Name = "TrackBar2";
            TrackBar2.Size = new global::System.Drawing.Size(157, 56);
            TrackBar2.TabIndex = 20;
            TrackBar2.Value = 1;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new global::System.Drawing.Font("標楷體", 18.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            Label2.Location = new global::System.Drawing.Point(12, 27);
            Label2.Name = "Label2";
            Label2.Size = new global::System.Drawing.Size(148, 30);
            Label2.TabIndex = 19;
            Label2.Text = "線條粗細:";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new global::System.Drawing.Font("標楷體", 18.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            Label1.Location = new global::System.Drawing.Point(303, 30);
            Label1.Name = "Label1";
            Label1.Size = new global::System.Drawing.Size(118, 30);
            Label1.TabIndex = 18;
            Label1.Text = "平滑度:";
            // 
            // TrackBar1
            // 
            TrackBar1.Location = new global::System.Drawing.Point(415, 30);
            TrackBar1.Maximum = 3;
            TrackBar1.Minimum = 1;
            TrackBar1.Name = "TrackBar1";
            TrackBar1.Size = new global::System.Drawing.Size(98, 56);
            TrackBar1.TabIndex = 17;
            TrackBar1.Value = 1;
            // 
            // PictureBox3
            // 
            PictureBox3.Location = new global::System.Drawing.Point(498, 252);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new global::System.Drawing.Size(68, 46);
            PictureBox3.TabIndex = 16;
            PictureBox3.TabStop = false;
            PictureBox3.Visible = false;
            // 
            // PictureBox2
            // 
            PictureBox2.Location = new global::System.Drawing.Point(335, 252);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new global::System.Drawing.Size(100, 50);
            PictureBox2.TabIndex = 15;
            PictureBox2.TabStop = false;
            PictureBox2.Visible = false;
            // 
            // PictureBox1
            // 
            PictureBox1.Location = new global::System.Drawing.Point(17, 94);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new global::System.Drawing.Size(100, 50);
            PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 14;
            PictureBox1.TabStop = false;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new global::System.Drawing.Font("標楷體", 18.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            Label4.Location = new global::System.Drawing.Point(788, 30);
            Label4.Name = "Label4";
            Label4.Size = new global::System.Drawing.Size(148, 30);
            Label4.TabIndex = 24;
            Label4.Text = "加深顏色:";
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // ToolStripMenuItem5
            // 
            ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            ToolStripMenuItem5.Size = new global::System.Drawing.Size(127, 26);
            ToolStripMenuItem5.Text = "12.5%";
            ToolStripMenuItem5.Click += new global::System.EventHandler(ToolStripMenuItem5_Click);
            // 
            // ToolStripMenuItem4
            // 
            ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            ToolStripMenuItem4.Size = new global::System.Drawing.Size(127, 26);
            ToolStripMenuItem4.Text = "25%";
            ToolStripMenuItem4.Click += new global::System.EventHandler(ToolStripMenuItem4_Click);
            // 
            // ToolStripMenuItem3
            // 
            ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            ToolStripMenuItem3.Size = new global::System.Drawing.Size(127, 26);
            ToolStripMenuItem3.Text = "50%";
            ToolStripMenuItem3.Click += new global::System.EventHandler(ToolStripMenuItem3_Click);
            // 
            // ToolStripMenuItem2
            // 
            ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            ToolStripMenuItem2.Size = new global::System.Drawing.Size(127, 26);
            ToolStripMenuItem2.Text = "100%";
            ToolStripMenuItem2.Click += new global::System.EventHandler(ToolStripMenuItem2_Click);
            // 
            // 檢視比例ToolStripMenuItem
            // 
            檢視比例ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { ToolStripMenuItem2, ToolStripMenuItem3, ToolStripMenuItem4, ToolStripMenuItem5 });
            檢視比例ToolStripMenuItem.Name = "檢視比例ToolStripMenuItem";
            檢視比例ToolStripMenuItem.Size = new global::System.Drawing.Size(81, 23);
            檢視比例ToolStripMenuItem.Text = "檢視比例";
            // 
            // 貼上圖片ToolStripMenuItem
            // 
            貼上圖片ToolStripMenuItem.Name = "貼上圖片ToolStripMenuItem";
            貼上圖片ToolStripMenuItem.Size = new global::System.Drawing.Size(144, 26);
            貼上圖片ToolStripMenuItem.Text = "貼上圖片";
            貼上圖片ToolStripMenuItem.Click += new global::System.EventHandler(貼上圖片ToolStripMenuItem_Click);
            // 
            // 複製圖片ToolStripMenuItem
            // 
            複製圖片ToolStripMenuItem.Name = "複製圖片ToolStripMenuItem";
            複製圖片ToolStripMenuItem.Size = new global::System.Drawing.Size(144, 26);
            複製圖片ToolStripMenuItem.Text = "複製圖片";
            複製圖片ToolStripMenuItem.Click += new global::System.EventHandler(複製圖片ToolStripMenuItem_Click);
            // 
            // 剪貼簿ToolStripMenuItem
            // 
            剪貼簿ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { 複製圖片ToolStripMenuItem, 貼上圖片ToolStripMenuItem });
            剪貼簿ToolStripMenuItem.Name = "剪貼簿ToolStripMenuItem";
            剪貼簿ToolStripMenuItem.Size = new global::System.Drawing.Size(66, 23);
            剪貼簿ToolStripMenuItem.Text = "剪貼簿";
            // 
            // 輸出圖片ToolStripMenuItem
            // 
            輸出圖片ToolStripMenuItem.Name = "輸出圖片ToolStripMenuItem";
            輸出圖片ToolStripMenuItem.Size = new global::System.Drawing.Size(144, 26);
            輸出圖片ToolStripMenuItem.Text = "輸出圖片";
            輸出圖片ToolStripMenuItem.Click += new global::System.EventHandler(輸出圖片ToolStripMenuItem_Click);
            // 
            // 輸入圖片ToolStripMenuItem
            // 
            輸入圖片ToolStripMenuItem.Name = "輸入圖片ToolStripMenuItem";
            輸入圖片ToolStripMenuItem.Size = new global::System.Drawing.Size(144, 26);
            輸入圖片ToolStripMenuItem.Text = "輸入圖片";
            輸入圖片ToolStripMenuItem.Click += new global::System.EventHandler(輸入圖片ToolStripMenuItem_Click);
            // 
            // 圖片ToolStripMenuItem
            // 
            圖片ToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { 輸入圖片ToolStripMenuItem, 輸出圖片ToolStripMenuItem });
            圖片ToolStripMenuItem.Name = "圖片ToolStripMenuItem";
            圖片ToolStripMenuItem.Size = new global::System.Drawing.Size(51, 23);
            圖片ToolStripMenuItem.Text = "圖片";
            // 
            // 抽取線稿ToolStripMenuItem
            // 
            抽取線稿ToolStripMenuItem.Name = "抽取線稿ToolStripMenuItem";
            抽取線稿ToolStripMenuItem.Size = new global::System.Drawing.Size(81, 23);
            抽取線稿ToolStripMenuItem.Text = "抽取線稿";
            抽取線稿ToolStripMenuItem.Click += new global::System.EventHandler(抽取線稿ToolStripMenuItem_Click);
            // 
            // MenuStrip1
            // 
            MenuStrip1.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { 圖片ToolStripMenuItem, 剪貼簿ToolStripMenuItem, 檢視比例ToolStripMenuItem, 抽取線稿ToolStripMenuItem });
            MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new global::System.Drawing.Size(1445, 27);
            MenuStrip1.TabIndex = 13;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // Form1
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(8.0f, 15.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new global::System.Drawing.Size(1445, 879);
            Controls.Add(TrackBar4);
            Controls.Add(Label3);
            Controls.Add(TrackBar3);
            Controls.Add(PictureBox4);
            Controls.Add(TrackBar2);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(TrackBar1);
            Controls.Add(PictureBox3);
            Controls.Add(PictureBox2);
            Controls.Add(PictureBox1);
            Controls.Add(Label4);
            Controls.Add(MenuStrip1);
            Name = "Form1";
            Text = "線稿抽取測試0003";
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(TrackBar1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        internal global::System.Windows.Forms.TrackBar TrackBar4;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.TrackBar TrackBar3;
        internal global::System.Windows.Forms.PictureBox PictureBox4;
        internal global::System.Windows.Forms.TrackBar TrackBar2;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.TrackBar TrackBar1;
        internal global::System.Windows.Forms.PictureBox PictureBox3;
        internal global::System.Windows.Forms.PictureBox PictureBox2;
        internal global::System.Windows.Forms.PictureBox PictureBox1;
        internal global::System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        internal global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
        internal global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
        internal global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        internal global::System.Windows.Forms.ToolStripMenuItem 檢視比例ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 貼上圖片ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 複製圖片ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 剪貼簿ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 輸出圖片ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 輸入圖片ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 圖片ToolStripMenuItem;
        internal global::System.Windows.Forms.ToolStripMenuItem 抽取線稿ToolStripMenuItem;
        internal global::System.Windows.Forms.MenuStrip MenuStrip1;

        #endregion
    }
}
