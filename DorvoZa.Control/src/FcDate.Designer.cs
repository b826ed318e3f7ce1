namespace DorvoZa.Control
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FcDate : System.Windows.Forms.TextBox
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// InitializeComponent() で使用されているメソッドを
        /// 使用しないでください。コードエディタで直接変更してください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemClear,
            this.toolStripSeparator1,
            this.MenuItemCalendar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 98);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(128, 22);
            this.MenuItemCopy.Text = "コピー(&C)";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemPaste
            // 
            this.MenuItemPaste.Name = "MenuItemPaste";
            this.MenuItemPaste.Size = new System.Drawing.Size(128, 22);
            this.MenuItemPaste.Text = "貼り付け(&P)";
            this.MenuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
            // 
            // MenuItemClear
            // 
            this.MenuItemClear.Name = "MenuItemClear";
            this.MenuItemClear.Size = new System.Drawing.Size(128, 22);
            this.MenuItemClear.Text = "クリア(&D)";
            this.MenuItemClear.Click += new System.EventHandler(this.MenuItemClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
            // 
            // MenuItemCalendar
            // 
            this.MenuItemCalendar.Name = "MenuItemCalendar";
            this.MenuItemCalendar.Size = new System.Drawing.Size(128, 22);
            this.MenuItemCalendar.Text = "カレンダー表示(&I)";
            this.MenuItemCalendar.Click += new System.EventHandler(this.MenuItemCalendar_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FcDate
            // 
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Size = new System.Drawing.Size(150, 19);
            this.Click += new System.EventHandler(this.FcDate_Click);
            this.Enter += new System.EventHandler(this.FcDate_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FcDate_KeyDown);
            this.Leave += new System.EventHandler(this.FcDate_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FcDate_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuItemCopy;
        private ToolStripMenuItem MenuItemPaste;
        private ToolStripMenuItem MenuItemClear;
        private Timer timer1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItemCalendar;
    }
}
