namespace 飞翔采集
{
    /// <summary>
    /// 启动画面
    /// </summary>
    public partial class FrmSplash : DevExpress.XtraEditors.XtraForm
    {
        public FrmSplash()
        {
            InitializeComponent();
        }
    }
}
