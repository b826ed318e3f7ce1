namespace DorvoZa.Control
{
    partial class FcNumberCtl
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.fcNumber1 = new FcNumber();
            this.SuspendLayout();
            // 
            // fcNumber1
            // 
            this.fcNumber1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = false;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "###,###,###";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = false;
            this.fcNumber1.FC_ZeroDisp = true;
            this.fcNumber1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fcNumber1.Location = new System.Drawing.Point(0, 0);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(150, 16);
            this.fcNumber1.TabIndex = 0;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FcNumberCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.fcNumber1);
            this.Name = "FcNumberCtl";
            this.Size = new System.Drawing.Size(148, 24);
            this.Load += new System.EventHandler(this.FcNumberCtl_Load);
            this.ImeModeChanged += new System.EventHandler(this.FcNumberCtl_ImeModeChanged);
            this.BackColorChanged += new System.EventHandler(this.FcNumberCtl_BackColorChanged);
            this.FontChanged += new System.EventHandler(this.FcNumberCtl_FontChanged);
            this.ForeColorChanged += new System.EventHandler(this.FcNumberCtl_ForeColorChanged);
            this.EnabledChanged += new System.EventHandler(this.FcNumberCtl_EnabledChanged);
            this.SizeChanged += new System.EventHandler(this.FcNumberCtl_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FcNumber fcNumber1;
    }
}
