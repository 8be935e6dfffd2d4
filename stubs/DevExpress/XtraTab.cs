// Stand-in for DevExpress WinForms (not the real library): tab control and pages on TabControl/TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>TabPages.AddRange(XtraTabPage[]) works through TabControl's own collection.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;

        /// <summary>May be set before the page is added; it is selected once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    pending = value;
                    return;
                }
                pending = null;
                SelectedTab = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplyPending();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyPending();
        }

        private void ApplyPending()
        {
            if (pending != null && TabPages.Contains(pending))
            {
                SelectedTabPage = pending;
            }
        }
    }
}
