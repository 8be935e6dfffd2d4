namespace 飞翔采集.userControls
{
    partial class jackTaskGrid
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.ListBoxControl listBoxTask;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarButtonItem barNewTask;
        public DevExpress.XtraBars.BarButtonItem barUpdateTask;
        public DevExpress.XtraBars.BarButtonItem barDeleteTask;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraBars.BarButtonItem barStart;
        public DevExpress.XtraBars.BarButtonItem barStop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        public jackSpiderNewsList jackSpiderNewsList1;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarStaticItem test;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBoxTask = new DevExpress.XtraEditors.ListBoxControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barNewTask = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateTask = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteTask = new DevExpress.XtraBars.BarButtonItem();
            this.barStart = new DevExpress.XtraBars.BarButtonItem();
            this.barStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.test = new DevExpress.XtraBars.BarStaticItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.jackSpiderNewsList1 = new jackSpiderNewsList();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxTask
            // 
            this.listBoxTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxTask.Location = new System.Drawing.Point(0, 0);
            this.listBoxTask.Name = "listBoxTask";
            this.listBoxTask.Size = new System.Drawing.Size(120, 329);
            this.listBoxTask.TabIndex = 2;
            this.listBoxTask.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listTask_MouseClick);
            this.listBoxTask.SelectedIndexChanged += new System.EventHandler(this.listBoxTask_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNewTask,
            this.barUpdateTask,
            this.barDeleteTask,
            this.barStart,
            this.barStop,
            this.btnCopy,
            this.test});
            this.barManager1.MaxItemId = 7;
            // 
            // barNewTask
            // 
            this.barNewTask.Caption = "新建(&N)";
            this.barNewTask.Id = 0;
            this.barNewTask.Name = "barNewTask";
            this.barNewTask.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewTask_ItemClick);
            // 
            // barUpdateTask
            // 
            this.barUpdateTask.Caption = "修改(&M)";
            this.barUpdateTask.Id = 1;
            this.barUpdateTask.Name = "barUpdateTask";
            this.barUpdateTask.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdateTask_ItemClick);
            // 
            // barDeleteTask
            // 
            this.barDeleteTask.Caption = "删除(&D)";
            this.barDeleteTask.Id = 2;
            this.barDeleteTask.Name = "barDeleteTask";
            this.barDeleteTask.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteTask_ItemClick);
            // 
            // barStart
            // 
            this.barStart.Caption = "开始采集(&S)";
            this.barStart.Id = 3;
            this.barStart.Name = "barStart";
            this.barStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStart_ItemClick);
            // 
            // barStop
            // 
            this.barStop.Caption = "停止采集(&T)";
            this.barStop.Id = 4;
            this.barStop.Name = "barStop";
            this.barStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStop_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "复制";
            this.btnCopy.Id = 5;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // test
            // 
            this.test.Caption = "barStaticItem1";
            this.test.Id = 6;
            this.test.Name = "test";
            this.test.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNewTask),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdateTask),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeleteTask),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStart), 
            new DevExpress.XtraBars.LinkPersistInfo(this.barStop)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.listBoxTask);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.jackSpiderNewsList1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(865, 329);
            this.splitContainerControl1.SplitterPosition = 120;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // jackSpiderNewsList1
            // 
            this.jackSpiderNewsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jackSpiderNewsList1.Location = new System.Drawing.Point(0, 90);
            this.jackSpiderNewsList1.Name = "jackSpiderNewsList1";
            this.jackSpiderNewsList1.Size = new System.Drawing.Size(739, 239);
            this.jackSpiderNewsList1.TabIndex = 0;
            this.jackSpiderNewsList1.TaskName = "";
            // 
            // jackTaskGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "jackTaskGrid";
            this.Size = new System.Drawing.Size(865, 329);
            this.Load += new System.EventHandler(this.jackTaskGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
