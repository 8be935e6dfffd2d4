namespace 飞翔采集
{
    /// <summary>
    /// 浏览一篇文章：确定以 DialogResult.OK 关闭，下一个（btnNext，调用者显示时才可见）以 DialogResult.Retry 关闭
    /// </summary>
    public partial class frmBrowseArticle : DevExpress.XtraEditors.XtraForm
    {
        public frmBrowseArticle()
        {
            InitializeComponent();
        }
    }
}
