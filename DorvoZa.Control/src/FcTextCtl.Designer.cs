namespace DorvoZa.Control
{
    partial class FcTextCtl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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


        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fcText1 = new FcText();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // fcText1
            // 
            this.fcText1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcText1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcText1.LinePosition = FcText.eLinePosition.TopAndBottom;
            this.fcText1.Location = new System.Drawing.Point(4, 4);
            this.fcText1.Margin = new System.Windows.Forms.Padding(4);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(150, 16);
            this.fcText1.TabIndex = 0;
            this.fcText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fcText1_KeyDown);
            // 
            // FcTextCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.fcText1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FcTextCtl";
            this.Size = new System.Drawing.Size(150, 26);
            this.Load += new System.EventHandler(this.FcTextCtl_Load);
            this.ImeModeChanged += new System.EventHandler(this.FcTextCtl_ImeModeChanged);
            this.BackColorChanged += new System.EventHandler(this.FcTextCtl_BackColorChanged);
            this.FontChanged += new System.EventHandler(this.FcTextCtl_FontChanged);
            this.ForeColorChanged += new System.EventHandler(this.FcTextCtl_ForeColorChanged);
            this.EnabledChanged += new System.EventHandler(this.FcTextCtl_EnabledChanged);
            this.SizeChanged += new System.EventHandler(this.FcTextCtl_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FcText fcText1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
