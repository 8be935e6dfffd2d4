/*
 * Sets up Windows Forms and DevExpress styling, swaps in the CHS editor localizer and any saved
 * skin, shows the splash screen, then runs the main window's message loop until it closes.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using 飞翔采集.Properties;

using System;
using System.Windows.Forms;

namespace 飞翔采集
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.XtraEditors.Controls.Localizer.Active = new DevExpressXtraEditorsLocalizationCHS();
            // A null setting keeps the default skin.
            if (Settings.Default.SkinName != null)
            {
                UserLookAndFeel.Default.SkinName = Settings.Default.SkinName;
            }
            SkinManager.EnableFormSkins();
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            Splasher.Show(typeof(FrmSplash));
            Application.Run(new frmMain());
        }
    }
}
