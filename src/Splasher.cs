using System;
using System.Windows.Forms;

namespace 飞翔采集
{
    /// <summary>
    /// 启动画面：主窗口创建期间显示，主窗口显示后关闭
    /// </summary>
    public static class Splasher
    {
        private static Form splashForm;

        /// <summary>
        /// 创建并显示指定类型的启动窗体
        /// </summary>
        public static void Show(Type splashFormType)
        {
            splashForm = (Form)Activator.CreateInstance(splashFormType);
            splashForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// 关闭启动窗体
        /// </summary>
        public static void Close()
        {
            if (splashForm != null)
            {
                splashForm.Close();
                splashForm = null;
            }
        }
    }
}
