/*
 * Fixed dialog for trying out the word filter: text pasted into the upper memo is passed through
 * JackCommon.filterWords when the button is clicked, and the result fills the lower memo.
 */
using 飞翔采集.Dal;

using System;
namespace 飞翔采集
{
    public class frmOriginalManage : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.MemoEdit txtOriginal;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.MemoEdit txtDest;

        public frmOriginalManage()
        {
            this.InitializeComponent();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Each click reruns the filter on the whole upper text and replaces the lower memo's
            // content.
            this.txtDest.Text = JackCommon.filterWords(this.txtOriginal.Text);
        }
        
        private void frmOriginalManage_Load(object sender, EventArgs e)
        {
        }

        #region 构造与析构

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtOriginal = new DevExpress.XtraEditors.MemoEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtDest = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDest.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOriginal
            // 
            this.txtOriginal.Location = new System.Drawing.Point(26, 12);
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Size = new System.Drawing.Size(514, 120);
            this.txtOriginal.TabIndex = 0;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(465, 278);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 1;
            this.btnTest.Text = "测试";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // txtDest
            // 
            this.txtDest.Location = new System.Drawing.Point(26, 148);
            this.txtDest.Name = "txtDest";
            this.txtDest.Size = new System.Drawing.Size(514, 120);
            this.txtDest.TabIndex = 2;
            // 
            // frmOriginalManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 325);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtOriginal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOriginalManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmOriginalManage";
            this.Load += new System.EventHandler(this.frmOriginalManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDest.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
