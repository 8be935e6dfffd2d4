namespace 飞翔采集
{
    partial class frmNewTask
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtTask_LoginUrl = new DevExpress.XtraEditors.TextEdit();
            this.chkUsePostData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPostData = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.comboxTaskEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk过滤script = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtPageSetting = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaskName = new DevExpress.XtraEditors.TextEdit();
            this.spinTaskEnd = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinTaskStart = new DevExpress.XtraEditors.SpinEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaskUrl = new DevExpress.XtraEditors.TextEdit();
            this.txt自定义列表 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkSameData = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.jackCutGridAuthor = new 飞翔采集.userControls.jackCutGrid();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.jackCutGridNewsClass = new 飞翔采集.userControls.jackCutGrid();
            this.jackCutGridSubject = new 飞翔采集.userControls.jackCutGrid();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.jackReplaceGrid1 = new 飞翔采集.userControls.jackReplaceGrid();
            this.jackCutGridContent = new 飞翔采集.userControls.jackCutGrid();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.spinWaitSecond = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtContentDownAdd = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtContentTopAdd = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.memoContentContain = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.memoClassContain = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoSubjectContain = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.jackUser1 = new 飞翔采集.userControls.JackUser();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtftpPass = new DevExpress.XtraEditors.TextEdit();
            this.chkIsUseFtp = new DevExpress.XtraEditors.CheckEdit();
            this.txtftpRemoteDir = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtftpUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtftpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ddl发布网站类型 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoginUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.jackNewsClass1 = new 飞翔采集.userControls.jackNewsClass();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTask_LoginUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePostData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxTaskEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk过滤script.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTaskEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTaskStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt自定义列表.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameData.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWaitSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContentDownAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContentTopAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoContentContain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoClassContain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSubjectContain.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseFtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpRemoteDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl发布网站类型.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginUrl.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.txtTask_LoginUrl);
            this.xtraTabPage1.Controls.Add(this.chkUsePostData);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.txtPostData);
            this.xtraTabPage1.Controls.Add(this.checkEdit1);
            this.xtraTabPage1.Controls.Add(this.comboxTaskEncoding);
            this.xtraTabPage1.Controls.Add(this.chk过滤script);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.txtPageSetting);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtTaskName);
            this.xtraTabPage1.Controls.Add(this.spinTaskEnd);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.spinTaskStart);
            this.xtraTabPage1.Controls.Add(this.btnTest);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtTaskUrl);
            this.xtraTabPage1.Controls.Add(this.txt自定义列表);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(621, 340);
            this.xtraTabPage1.Text = "1：采集网址规则";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(352, 251);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(49, 14);
            this.labelControl23.TabIndex = 24;
            this.labelControl23.Text = "PostData";
            // 
            // txtTask_LoginUrl
            // 
            this.txtTask_LoginUrl.Location = new System.Drawing.Point(112, 247);
            this.txtTask_LoginUrl.Name = "txtTask_LoginUrl";
            this.txtTask_LoginUrl.Size = new System.Drawing.Size(228, 21);
            this.txtTask_LoginUrl.TabIndex = 23;
            // 
            // chkUsePostData
            // 
            this.chkUsePostData.Location = new System.Drawing.Point(524, 249);
            this.chkUsePostData.Name = "chkUsePostData";
            this.chkUsePostData.Properties.Caption = "采集时登录";
            this.chkUsePostData.Size = new System.Drawing.Size(90, 19);
            this.chkUsePostData.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 254);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(62, 14);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "采集登录Url";
            // 
            // txtPostData
            // 
            this.txtPostData.Location = new System.Drawing.Point(425, 247);
            this.txtPostData.Name = "txtPostData";
            this.txtPostData.Size = new System.Drawing.Size(94, 21);
            this.txtPostData.TabIndex = 21;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(386, 110);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "过滤iframe";
            this.checkEdit1.Size = new System.Drawing.Size(92, 19);
            this.checkEdit1.TabIndex = 20;
            // 
            // comboxTaskEncoding
            // 
            this.comboxTaskEncoding.EditValue = "gb2312";
            this.comboxTaskEncoding.Location = new System.Drawing.Point(509, 26);
            this.comboxTaskEncoding.Name = "comboxTaskEncoding";
            this.comboxTaskEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxTaskEncoding.Properties.Items.AddRange(new object[] {
            "gbk",
            "utf-8",
            "gb2312"});
            this.comboxTaskEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboxTaskEncoding.Size = new System.Drawing.Size(91, 21);
            this.comboxTaskEncoding.TabIndex = 4;
            // 
            // chk过滤script
            // 
            this.chk过滤script.EditValue = true;
            this.chk过滤script.Location = new System.Drawing.Point(288, 111);
            this.chk过滤script.Name = "chk过滤script";
            this.chk过滤script.Properties.Caption = "过滤script";
            this.chk过滤script.Size = new System.Drawing.Size(92, 19);
            this.chk过滤script.TabIndex = 19;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(438, 71);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 18;
            this.labelControl25.Text = "分页设置";
            // 
            // txtPageSetting
            // 
            this.txtPageSetting.Location = new System.Drawing.Point(509, 68);
            this.txtPageSetting.Name = "txtPageSetting";
            this.txtPageSetting.Size = new System.Drawing.Size(91, 21);
            this.txtPageSetting.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(438, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "网站编码";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(180, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "到";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 191);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "自定义列表";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(80, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "从";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(112, 26);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(315, 21);
            this.txtTaskName.TabIndex = 1;
            // 
            // spinTaskEnd
            // 
            this.spinTaskEnd.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinTaskEnd.Location = new System.Drawing.Point(205, 110);
            this.spinTaskEnd.Name = "spinTaskEnd";
            this.spinTaskEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTaskEnd.Properties.IsFloatValue = false;
            this.spinTaskEnd.Properties.Mask.EditMask = "N00";
            this.spinTaskEnd.Size = new System.Drawing.Size(63, 21);
            this.spinTaskEnd.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "采集任务名称";
            // 
            // spinTaskStart
            // 
            this.spinTaskStart.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTaskStart.Location = new System.Drawing.Point(110, 110);
            this.spinTaskStart.Name = "spinTaskStart";
            this.spinTaskStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTaskStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTaskStart.Properties.IsFloatValue = false;
            this.spinTaskStart.Properties.Mask.EditMask = "N00";
            this.spinTaskStart.Size = new System.Drawing.Size(58, 21);
            this.spinTaskStart.TabIndex = 7;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(530, 104);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(70, 25);
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "采集测试";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "采集范围";
            // 
            // txtTaskUrl
            // 
            this.txtTaskUrl.Location = new System.Drawing.Point(112, 68);
            this.txtTaskUrl.Name = "txtTaskUrl";
            this.txtTaskUrl.Size = new System.Drawing.Size(315, 21);
            this.txtTaskUrl.TabIndex = 5;
            // 
            // txt自定义列表
            // 
            this.txt自定义列表.Location = new System.Drawing.Point(112, 137);
            this.txt自定义列表.Name = "txt自定义列表";
            this.txt自定义列表.Size = new System.Drawing.Size(488, 97);
            this.txt自定义列表.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(354, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(511, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkSameData);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 311);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(628, 59);
            this.panelControl1.TabIndex = 8;
            // 
            // chkSameData
            // 
            this.chkSameData.Location = new System.Drawing.Point(218, 23);
            this.chkSameData.Name = "chkSameData";
            this.chkSameData.Properties.Caption = "下载相同数据";
            this.chkSameData.Size = new System.Drawing.Size(107, 19);
            this.chkSameData.TabIndex = 21;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(621, 340);
            this.xtraTabPage2.Text = "2：采集内容规则";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl2.Size = new System.Drawing.Size(621, 340);
            this.xtraTabControl2.TabIndex = 9;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.jackCutGridAuthor);
            this.xtraTabPage6.Controls.Add(this.labelControl18);
            this.xtraTabPage6.Controls.Add(this.jackCutGridNewsClass);
            this.xtraTabPage6.Controls.Add(this.jackCutGridSubject);
            this.xtraTabPage6.Controls.Add(this.labelControl6);
            this.xtraTabPage6.Controls.Add(this.labelControl7);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(614, 310);
            this.xtraTabPage6.Text = "标题类别规则";
            // 
            // jackCutGridAuthor
            // 
            this.jackCutGridAuthor.list = null;
            this.jackCutGridAuthor.Location = new System.Drawing.Point(105, 171);
            this.jackCutGridAuthor.Name = "jackCutGridAuthor";
            this.jackCutGridAuthor.Size = new System.Drawing.Size(493, 84);
            this.jackCutGridAuthor.TabIndex = 4;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(14, 185);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 14);
            this.labelControl18.TabIndex = 5;
            this.labelControl18.Text = "作者截取规则";
            // 
            // jackCutGridNewsClass
            // 
            this.jackCutGridNewsClass.list = null;
            this.jackCutGridNewsClass.Location = new System.Drawing.Point(105, 95);
            this.jackCutGridNewsClass.Name = "jackCutGridNewsClass";
            this.jackCutGridNewsClass.Size = new System.Drawing.Size(493, 55);
            this.jackCutGridNewsClass.TabIndex = 2;
            // 
            // jackCutGridSubject
            // 
            this.jackCutGridSubject.list = null;
            this.jackCutGridSubject.Location = new System.Drawing.Point(105, 15);
            this.jackCutGridSubject.Name = "jackCutGridSubject";
            this.jackCutGridSubject.Size = new System.Drawing.Size(493, 52);
            this.jackCutGridSubject.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "截取标题";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "截取类别";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.jackReplaceGrid1);
            this.xtraTabPage7.Controls.Add(this.jackCutGridContent);
            this.xtraTabPage7.Controls.Add(this.labelControl10);
            this.xtraTabPage7.Controls.Add(this.labelControl9);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(614, 310);
            this.xtraTabPage7.Text = "内容规则";
            // 
            // jackReplaceGrid1
            // 
            this.jackReplaceGrid1.list = null;
            this.jackReplaceGrid1.Location = new System.Drawing.Point(97, 117);
            this.jackReplaceGrid1.Name = "jackReplaceGrid1";
            this.jackReplaceGrid1.Size = new System.Drawing.Size(493, 132);
            this.jackReplaceGrid1.TabIndex = 8;
            // 
            // jackCutGridContent
            // 
            this.jackCutGridContent.list = null;
            this.jackCutGridContent.Location = new System.Drawing.Point(97, 15);
            this.jackCutGridContent.Name = "jackCutGridContent";
            this.jackCutGridContent.Size = new System.Drawing.Size(493, 87);
            this.jackCutGridContent.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 174);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "内容替换";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "截取内容";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.labelControl27);
            this.xtraTabPage8.Controls.Add(this.spinWaitSecond);
            this.xtraTabPage8.Controls.Add(this.labelControl26);
            this.xtraTabPage8.Controls.Add(this.txtContentDownAdd);
            this.xtraTabPage8.Controls.Add(this.labelControl24);
            this.xtraTabPage8.Controls.Add(this.txtContentTopAdd);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(614, 310);
            this.xtraTabPage8.Text = "内容组合";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(9, 219);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(84, 14);
            this.labelControl27.TabIndex = 5;
            this.labelControl27.Text = "采集等待（秒）";
            // 
            // spinWaitSecond
            // 
            this.spinWaitSecond.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinWaitSecond.Location = new System.Drawing.Point(99, 216);
            this.spinWaitSecond.Name = "spinWaitSecond";
            this.spinWaitSecond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWaitSecond.Size = new System.Drawing.Size(100, 21);
            this.spinWaitSecond.TabIndex = 4;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(11, 149);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(72, 14);
            this.labelControl26.TabIndex = 3;
            this.labelControl26.Text = "内容底部添加";
            // 
            // txtContentDownAdd
            // 
            this.txtContentDownAdd.Location = new System.Drawing.Point(87, 117);
            this.txtContentDownAdd.Name = "txtContentDownAdd";
            this.txtContentDownAdd.Size = new System.Drawing.Size(516, 77);
            this.txtContentDownAdd.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(9, 50);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(72, 14);
            this.labelControl24.TabIndex = 1;
            this.labelControl24.Text = "内容顶部添加";
            // 
            // txtContentTopAdd
            // 
            this.txtContentTopAdd.Location = new System.Drawing.Point(85, 18);
            this.txtContentTopAdd.Name = "txtContentTopAdd";
            this.txtContentTopAdd.Size = new System.Drawing.Size(516, 77);
            this.txtContentTopAdd.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(628, 370);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl14);
            this.xtraTabPage3.Controls.Add(this.memoContentContain);
            this.xtraTabPage3.Controls.Add(this.labelControl13);
            this.xtraTabPage3.Controls.Add(this.memoClassContain);
            this.xtraTabPage3.Controls.Add(this.labelControl12);
            this.xtraTabPage3.Controls.Add(this.memoSubjectContain);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(621, 340);
            this.xtraTabPage3.Text = "3:采集过滤设置";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 120);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 5;
            this.labelControl14.Text = "类别包含";
            // 
            // memoContentContain
            // 
            this.memoContentContain.Location = new System.Drawing.Point(92, 183);
            this.memoContentContain.Name = "memoContentContain";
            this.memoContentContain.Size = new System.Drawing.Size(506, 82);
            this.memoContentContain.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 217);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "内容包含";
            // 
            // memoClassContain
            // 
            this.memoClassContain.Location = new System.Drawing.Point(92, 95);
            this.memoClassContain.Name = "memoClassContain";
            this.memoClassContain.Size = new System.Drawing.Size(506, 82);
            this.memoClassContain.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "标题包含";
            // 
            // memoSubjectContain
            // 
            this.memoSubjectContain.Location = new System.Drawing.Point(92, 7);
            this.memoSubjectContain.Name = "memoSubjectContain";
            this.memoSubjectContain.Size = new System.Drawing.Size(506, 82);
            this.memoSubjectContain.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.jackUser1);
            this.xtraTabPage4.Controls.Add(this.checkEdit2);
            this.xtraTabPage4.Controls.Add(this.labelControl16);
            this.xtraTabPage4.Controls.Add(this.txtftpPass);
            this.xtraTabPage4.Controls.Add(this.chkIsUseFtp);
            this.xtraTabPage4.Controls.Add(this.txtftpRemoteDir);
            this.xtraTabPage4.Controls.Add(this.labelControl22);
            this.xtraTabPage4.Controls.Add(this.labelControl19);
            this.xtraTabPage4.Controls.Add(this.txtftpUser);
            this.xtraTabPage4.Controls.Add(this.labelControl20);
            this.xtraTabPage4.Controls.Add(this.txtftpServer);
            this.xtraTabPage4.Controls.Add(this.labelControl21);
            this.xtraTabPage4.Controls.Add(this.ddl发布网站类型);
            this.xtraTabPage4.Controls.Add(this.labelControl17);
            this.xtraTabPage4.Controls.Add(this.txtLoginUrl);
            this.xtraTabPage4.Controls.Add(this.labelControl15);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(621, 340);
            this.xtraTabPage4.Text = "4:发布设置";
            // 
            // jackUser1
            // 
            this.jackUser1.Location = new System.Drawing.Point(100, 122);
            this.jackUser1.Name = "jackUser1";
            this.jackUser1.Size = new System.Drawing.Size(496, 158);
            this.jackUser1.TabIndex = 33;
            // 
            // checkEdit2
            // 
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new System.Drawing.Point(98, 261);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "使用发布账号登录";
            this.checkEdit2.Size = new System.Drawing.Size(135, 19);
            this.checkEdit2.TabIndex = 32;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(26, 135);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "发布账号";
            // 
            // txtftpPass
            // 
            this.txtftpPass.Location = new System.Drawing.Point(310, 91);
            this.txtftpPass.Name = "txtftpPass";
            this.txtftpPass.Properties.PasswordChar = '*';
            this.txtftpPass.Size = new System.Drawing.Size(128, 21);
            this.txtftpPass.TabIndex = 29;
            // 
            // chkIsUseFtp
            // 
            this.chkIsUseFtp.Location = new System.Drawing.Point(472, 92);
            this.chkIsUseFtp.Name = "chkIsUseFtp";
            this.chkIsUseFtp.Properties.Caption = "使用ftp上传图片";
            this.chkIsUseFtp.Size = new System.Drawing.Size(119, 19);
            this.chkIsUseFtp.TabIndex = 28;
            // 
            // txtftpRemoteDir
            // 
            this.txtftpRemoteDir.Location = new System.Drawing.Point(426, 59);
            this.txtftpRemoteDir.Name = "txtftpRemoteDir";
            this.txtftpRemoteDir.Size = new System.Drawing.Size(165, 21);
            this.txtftpRemoteDir.TabIndex = 27;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(332, 62);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(64, 14);
            this.labelControl22.TabIndex = 26;
            this.labelControl22.Text = "ftp远程目录";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(222, 98);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(64, 14);
            this.labelControl19.TabIndex = 25;
            this.labelControl19.Text = "ftp登录密码";
            // 
            // txtftpUser
            // 
            this.txtftpUser.Location = new System.Drawing.Point(100, 95);
            this.txtftpUser.Name = "txtftpUser";
            this.txtftpUser.Size = new System.Drawing.Size(116, 21);
            this.txtftpUser.TabIndex = 24;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(26, 98);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 14);
            this.labelControl20.TabIndex = 23;
            this.labelControl20.Text = "ftp登录账号";
            // 
            // txtftpServer
            // 
            this.txtftpServer.Location = new System.Drawing.Point(100, 59);
            this.txtftpServer.Name = "txtftpServer";
            this.txtftpServer.Size = new System.Drawing.Size(209, 21);
            this.txtftpServer.TabIndex = 22;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(26, 62);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(40, 14);
            this.labelControl21.TabIndex = 21;
            this.labelControl21.Text = "ftp地址";
            // 
            // ddl发布网站类型
            // 
            this.ddl发布网站类型.EditValue = "Discuz2.5";
            this.ddl发布网站类型.Location = new System.Drawing.Point(513, 21);
            this.ddl发布网站类型.Name = "ddl发布网站类型";
            this.ddl发布网站类型.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl发布网站类型.Properties.Items.AddRange(new object[] {
            "Discuz2.5",
            "Maccms"});
            this.ddl发布网站类型.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl发布网站类型.Size = new System.Drawing.Size(84, 21);
            this.ddl发布网站类型.TabIndex = 20;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(446, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Text = "网站类型";
            // 
            // txtLoginUrl
            // 
            this.txtLoginUrl.Location = new System.Drawing.Point(100, 24);
            this.txtLoginUrl.Name = "txtLoginUrl";
            this.txtLoginUrl.Size = new System.Drawing.Size(327, 21);
            this.txtLoginUrl.TabIndex = 18;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(27, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "论坛网址";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.jackNewsClass1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(621, 340);
            this.xtraTabPage5.Text = "5:发布类别对应";
            // 
            // jackNewsClass1
            // 
            this.jackNewsClass1.Location = new System.Drawing.Point(10, 3);
            this.jackNewsClass1.Name = "jackNewsClass1";
            this.jackNewsClass1.Size = new System.Drawing.Size(604, 277);
            this.jackNewsClass1.TabIndex = 0;
            // 
            // frmNewTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 370);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmNewTask";
            this.Load += new System.EventHandler(this.frmNewTask_Load);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTask_LoginUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePostData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxTaskEncoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk过滤script.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTaskEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTaskStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt自定义列表.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSameData.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWaitSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContentDownAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContentTopAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoContentContain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoClassContain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSubjectContain.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseFtp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpRemoteDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtftpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl发布网站类型.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginUrl.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckEdit chk过滤script;
        public DevExpress.XtraEditors.LabelControl labelControl25;
        public DevExpress.XtraEditors.TextEdit txtPageSetting;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SpinEdit spinTaskEnd;
        public DevExpress.XtraEditors.SpinEdit spinTaskStart;
        public DevExpress.XtraEditors.SimpleButton btnTest;
        public DevExpress.XtraEditors.TextEdit txtTaskUrl;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtTaskName;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.SimpleButton btnClose;

        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        public DevExpress.XtraEditors.MemoEdit txt自定义列表;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.ComboBoxEdit comboxTaskEncoding;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private 飞翔采集.userControls.jackCutGrid jackCutGridContent;
        private 飞翔采集.userControls.jackCutGrid jackCutGridNewsClass;
        private 飞翔采集.userControls.jackCutGrid jackCutGridSubject;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit chkSameData;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkUsePostData;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit txtPostData;
        public DevExpress.XtraEditors.TextEdit txtTask_LoginUrl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit memoContentContain;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit memoClassContain;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoSubjectContain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        public DevExpress.XtraEditors.ComboBoxEdit ddl发布网站类型;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.TextEdit txtLoginUrl;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtftpPass;
        private DevExpress.XtraEditors.CheckEdit chkIsUseFtp;
        public DevExpress.XtraEditors.TextEdit txtftpRemoteDir;
        public DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.TextEdit txtftpUser;
        public DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.TextEdit txtftpServer;
        public DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private 飞翔采集.userControls.jackNewsClass jackNewsClass1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private 飞翔采集.userControls.jackCutGrid jackCutGridAuthor;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        private 飞翔采集.userControls.jackReplaceGrid jackReplaceGrid1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        public DevExpress.XtraEditors.LabelControl labelControl23;
        private 飞翔采集.userControls.JackUser jackUser1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.MemoEdit txtContentDownAdd;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.MemoEdit txtContentTopAdd;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SpinEdit spinWaitSecond;


    }
}
