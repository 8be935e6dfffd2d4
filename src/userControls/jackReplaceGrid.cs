/*
 * Grid of replace rules, each a regular expression and its replacement, bound straight to a list
 * the caller supplies. Assigning list rebinds the grid and turns null into a fresh empty list.
 * This class has no GetList, so callers read list itself, blank rows included.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using 飞翔采集.Model;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 内容替换规则表格：每行一个正则表达式和替换内容，按顺序替换
    /// </summary>
    public partial class jackReplaceGrid : UserControl
    {
        private List<jackReplaceChar> _list;

        public jackReplaceGrid()
        {
            InitializeComponent();
            list = null;
        }

        /// <summary>
        /// 表格编辑的规则列表，输入的行直接加入其中；设为 null 时换成空列表
        /// </summary>
        public List<jackReplaceChar> list
        {
            get { return _list; }
            set
            {
                _list = value ?? new List<jackReplaceChar>();
                gridControl1.DataSource = _list;
            }
        }

        /// <summary>
        /// 绑定规则
        /// </summary>
        public void Bind(List<jackReplaceChar> list)
        {
            this.list = list;
        }
    }
}
