/*
 * 主窗口：工具栏和任务列表（jackTaskGrid）。工具栏的新建、修改、删除、开始采集、停止采集
 * 直接调用 jackTaskGrid 的公共处理方法；伪原创打开 frmOriginalManage。窗口显示后关闭启动画面。
 */
using System;

namespace 飞翔采集
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            Splasher.Close();
        }

        private void barOriginal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmOriginalManage f = new frmOriginalManage())
            {
                f.ShowDialog(this);
            }
        }
    }
}
