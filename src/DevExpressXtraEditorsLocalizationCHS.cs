using DevExpress.XtraEditors.Controls;

namespace 飞翔采集
{
    /// <summary>
    /// DevExpress 编辑器的中文本地化
    /// </summary>
    public class DevExpressXtraEditorsLocalizationCHS : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText:
                    return "确定";
                case StringId.XtraMessageBoxCancelButtonText:
                    return "取消";
                case StringId.XtraMessageBoxYesButtonText:
                    return "是";
                case StringId.XtraMessageBoxNoButtonText:
                    return "否";
            }
            return base.GetLocalizedString(id);
        }
    }
}
