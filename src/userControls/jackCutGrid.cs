/*
 * Grid of cut rules, each a start and end string, bound straight to a list the caller supplies.
 * Assigning list rebinds the grid and turns null into a fresh empty list, so list is never null.
 * GetList commits any pending cell edit, then returns a new list of the same rule objects without
 * the rows whose fields are both empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using 飞翔采集.Model;

namespace 飞翔采集.userControls
{
    /// <summary>
    /// 截取规则表格：每行一个开始字符和结束字符，按顺序截取
    /// </summary>
    public partial class jackCutGrid : UserControl
    {
        private List<jackCutChar> _list;

        public jackCutGrid()
        {
            InitializeComponent();
            list = null;
        }

        /// <summary>
        /// 表格编辑的规则列表，输入的行直接加入其中；设为 null 时换成空列表
        /// </summary>
        public List<jackCutChar> list
        {
            get { return _list; }
            set
            {
                _list = value ?? new List<jackCutChar>();
                gridControl1.DataSource = _list;
            }
        }

        /// <summary>
        /// 绑定规则
        /// </summary>
        public void Bind(List<jackCutChar> list)
        {
            this.list = list;
        }

        /// <summary>
        /// 用户输入的规则，空行不算
        /// </summary>
        public List<jackCutChar> GetList()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            return list.FindAll(u => !string.IsNullOrEmpty(u.CutStart) || !string.IsNullOrEmpty(u.CutEnd));
        }
    }
}
