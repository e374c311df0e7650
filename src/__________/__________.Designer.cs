namespace 淘宝店铺宝贝复制助理
{
    partial class 淘宝店铺宝贝复制助理
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(淘宝店铺宝贝复制助理));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer按店铺复制 = new System.Windows.Forms.SplitContainer();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_商品地址 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button导出商品 = new System.Windows.Forms.Button();
            this.button_测试获取分类 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.宝贝名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝类目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店铺类目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.新旧程度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.省 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.城市 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.加价幅度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.运费承担 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.平邮 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.快递 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.支付宝 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.保修 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自动重发 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.放入仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.橱窗推荐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开始时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.心情故事 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝图片 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝属性 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.团购价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最小团购件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.邮费模版ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.会员打折 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.上传状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.图片状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.返点比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.新图片 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.视频 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售属性组合 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.用户输入ID串 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.用户输入名值对 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售属性别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.代充类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.食品专项 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_测试读取宝贝 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.使用教程 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton购买软件 = new System.Windows.Forms.ToolStripButton();
            this.关闭软件 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer运行记录 = new System.Windows.Forms.SplitContainer();
            this.timer升级 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer按店铺复制.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer运行记录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(702, 382);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.splitContainer按店铺复制);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(694, 352);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "按店铺地址复制";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer按店铺复制
            // 
            this.splitContainer按店铺复制.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer按店铺复制.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer按店铺复制.Location = new System.Drawing.Point(3, 3);
            this.splitContainer按店铺复制.Name = "splitContainer按店铺复制";
            this.splitContainer按店铺复制.Panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer按店铺复制.Panel2Collapsed = true;
            this.splitContainer按店铺复制.Size = new System.Drawing.Size(688, 346);
            this.splitContainer按店铺复制.SplitterDistance = 191;
            this.splitContainer按店铺复制.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(694, 352);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "按商品地址复制";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.textBox_商品地址);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(688, 271);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "第一步：复制淘宝商品地址后粘贴到下面的文本框里，每行一个";
            // 
            // textBox_商品地址
            // 
            this.textBox_商品地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_商品地址.Location = new System.Drawing.Point(3, 15);
            this.textBox_商品地址.Multiline = true;
            this.textBox_商品地址.Name = "textBox_商品地址";
            this.textBox_商品地址.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_商品地址.Size = new System.Drawing.Size(682, 256);
            this.textBox_商品地址.TabIndex = 2;
            this.textBox_商品地址.WordWrap = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button导出商品);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(6, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(688, 65);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "第二步：导出商品";
            // 
            // button导出商品
            // 
            this.button导出商品.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button导出商品.ForeColor = System.Drawing.Color.Black;
            this.button导出商品.Location = new System.Drawing.Point(5, 23);
            this.button导出商品.Name = "button导出商品";
            this.button导出商品.Size = new System.Drawing.Size(98, 36);
            this.button导出商品.TabIndex = 0;
            this.button导出商品.Text = "导出商品";
            this.button导出商品.UseVisualStyleBackColor = true;
            this.button导出商品.Click += new System.EventHandler(this.button导出商品_Click);
            // 
            // button_测试获取分类
            // 
            this.button_测试获取分类.Location = new System.Drawing.Point(720, 42);
            this.button_测试获取分类.Name = "button_测试获取分类";
            this.button_测试获取分类.Size = new System.Drawing.Size(128, 38);
            this.button_测试获取分类.TabIndex = 2;
            this.button_测试获取分类.Text = "测试获取分类";
            this.button_测试获取分类.UseVisualStyleBackColor = true;
            this.button_测试获取分类.Click += new System.EventHandler(this.button_测试获取分类_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.宝贝名称,
            this.宝贝类目,
            this.店铺类目,
            this.新旧程度,
            this.省,
            this.城市,
            this.出售方式,
            this.宝贝价格,
            this.加价幅度,
            this.宝贝数量,
            this.有效期,
            this.运费承担,
            this.平邮,
            this.EMS,
            this.快递,
            this.付款方式,
            this.支付宝,
            this.发票,
            this.保修,
            this.自动重发,
            this.放入仓库,
            this.橱窗推荐,
            this.开始时间,
            this.心情故事,
            this.宝贝描述,
            this.宝贝图片,
            this.宝贝属性,
            this.团购价,
            this.最小团购件数,
            this.邮费模版ID,
            this.会员打折,
            this.修改时间,
            this.上传状态,
            this.图片状态,
            this.返点比例,
            this.新图片,
            this.视频,
            this.销售属性组合,
            this.用户输入ID串,
            this.用户输入名值对,
            this.商家编码,
            this.销售属性别名,
            this.代充类型,
            this.食品专项,
            this.宝贝编号});
            this.dataGridView1.Location = new System.Drawing.Point(4, 14);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(584, 164);
            this.dataGridView1.TabIndex = 2;
            // 
            // 宝贝名称
            // 
            this.宝贝名称.HeaderText = "宝贝名称";
            this.宝贝名称.Name = "宝贝名称";
            this.宝贝名称.ReadOnly = true;
            // 
            // 宝贝类目
            // 
            this.宝贝类目.HeaderText = "宝贝类目";
            this.宝贝类目.Name = "宝贝类目";
            this.宝贝类目.ReadOnly = true;
            // 
            // 店铺类目
            // 
            this.店铺类目.HeaderText = "店铺类目";
            this.店铺类目.Name = "店铺类目";
            this.店铺类目.ReadOnly = true;
            // 
            // 新旧程度
            // 
            this.新旧程度.HeaderText = "新旧程度";
            this.新旧程度.Name = "新旧程度";
            this.新旧程度.ReadOnly = true;
            // 
            // 省
            // 
            this.省.HeaderText = "省";
            this.省.Name = "省";
            this.省.ReadOnly = true;
            // 
            // 城市
            // 
            this.城市.HeaderText = "城市";
            this.城市.Name = "城市";
            this.城市.ReadOnly = true;
            // 
            // 出售方式
            // 
            this.出售方式.HeaderText = "出售方式";
            this.出售方式.Name = "出售方式";
            this.出售方式.ReadOnly = true;
            // 
            // 宝贝价格
            // 
            this.宝贝价格.HeaderText = "宝贝价格";
            this.宝贝价格.Name = "宝贝价格";
            this.宝贝价格.ReadOnly = true;
            // 
            // 加价幅度
            // 
            this.加价幅度.HeaderText = "加价幅度";
            this.加价幅度.Name = "加价幅度";
            this.加价幅度.ReadOnly = true;
            // 
            // 宝贝数量
            // 
            this.宝贝数量.HeaderText = "宝贝数量";
            this.宝贝数量.Name = "宝贝数量";
            this.宝贝数量.ReadOnly = true;
            // 
            // 有效期
            // 
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            // 
            // 运费承担
            // 
            this.运费承担.HeaderText = "运费承担";
            this.运费承担.Name = "运费承担";
            this.运费承担.ReadOnly = true;
            // 
            // 平邮
            // 
            this.平邮.HeaderText = "平邮";
            this.平邮.Name = "平邮";
            this.平邮.ReadOnly = true;
            // 
            // EMS
            // 
            this.EMS.HeaderText = "EMS";
            this.EMS.Name = "EMS";
            this.EMS.ReadOnly = true;
            // 
            // 快递
            // 
            this.快递.HeaderText = "快递";
            this.快递.Name = "快递";
            this.快递.ReadOnly = true;
            // 
            // 付款方式
            // 
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            // 
            // 支付宝
            // 
            this.支付宝.HeaderText = "支付宝";
            this.支付宝.Name = "支付宝";
            this.支付宝.ReadOnly = true;
            // 
            // 发票
            // 
            this.发票.HeaderText = "发票";
            this.发票.Name = "发票";
            this.发票.ReadOnly = true;
            // 
            // 保修
            // 
            this.保修.HeaderText = "保修";
            this.保修.Name = "保修";
            this.保修.ReadOnly = true;
            // 
            // 自动重发
            // 
            this.自动重发.HeaderText = "自动重发";
            this.自动重发.Name = "自动重发";
            this.自动重发.ReadOnly = true;
            // 
            // 放入仓库
            // 
            this.放入仓库.HeaderText = "放入仓库";
            this.放入仓库.Name = "放入仓库";
            this.放入仓库.ReadOnly = true;
            // 
            // 橱窗推荐
            // 
            this.橱窗推荐.HeaderText = "橱窗推荐";
            this.橱窗推荐.Name = "橱窗推荐";
            this.橱窗推荐.ReadOnly = true;
            // 
            // 开始时间
            // 
            this.开始时间.HeaderText = "开始时间";
            this.开始时间.Name = "开始时间";
            this.开始时间.ReadOnly = true;
            // 
            // 心情故事
            // 
            this.心情故事.HeaderText = "心情故事";
            this.心情故事.Name = "心情故事";
            this.心情故事.ReadOnly = true;
            // 
            // 宝贝描述
            // 
            this.宝贝描述.HeaderText = "宝贝描述";
            this.宝贝描述.Name = "宝贝描述";
            this.宝贝描述.ReadOnly = true;
            // 
            // 宝贝图片
            // 
            this.宝贝图片.HeaderText = "宝贝图片";
            this.宝贝图片.Name = "宝贝图片";
            this.宝贝图片.ReadOnly = true;
            // 
            // 宝贝属性
            // 
            this.宝贝属性.HeaderText = "宝贝属性";
            this.宝贝属性.Name = "宝贝属性";
            this.宝贝属性.ReadOnly = true;
            // 
            // 团购价
            // 
            this.团购价.HeaderText = "团购价";
            this.团购价.Name = "团购价";
            this.团购价.ReadOnly = true;
            // 
            // 最小团购件数
            // 
            this.最小团购件数.HeaderText = "最小团购件数";
            this.最小团购件数.Name = "最小团购件数";
            this.最小团购件数.ReadOnly = true;
            // 
            // 邮费模版ID
            // 
            this.邮费模版ID.HeaderText = "邮费模版ID";
            this.邮费模版ID.Name = "邮费模版ID";
            this.邮费模版ID.ReadOnly = true;
            // 
            // 会员打折
            // 
            this.会员打折.HeaderText = "会员打折";
            this.会员打折.Name = "会员打折";
            this.会员打折.ReadOnly = true;
            // 
            // 修改时间
            // 
            this.修改时间.HeaderText = "修改时间";
            this.修改时间.Name = "修改时间";
            this.修改时间.ReadOnly = true;
            // 
            // 上传状态
            // 
            this.上传状态.HeaderText = "上传状态";
            this.上传状态.Name = "上传状态";
            this.上传状态.ReadOnly = true;
            // 
            // 图片状态
            // 
            this.图片状态.HeaderText = "图片状态";
            this.图片状态.Name = "图片状态";
            this.图片状态.ReadOnly = true;
            // 
            // 返点比例
            // 
            this.返点比例.HeaderText = "返点比例";
            this.返点比例.Name = "返点比例";
            this.返点比例.ReadOnly = true;
            // 
            // 新图片
            // 
            this.新图片.HeaderText = "新图片";
            this.新图片.Name = "新图片";
            this.新图片.ReadOnly = true;
            // 
            // 视频
            // 
            this.视频.HeaderText = "视频";
            this.视频.Name = "视频";
            this.视频.ReadOnly = true;
            // 
            // 销售属性组合
            // 
            this.销售属性组合.HeaderText = "销售属性组合";
            this.销售属性组合.Name = "销售属性组合";
            this.销售属性组合.ReadOnly = true;
            // 
            // 用户输入ID串
            // 
            this.用户输入ID串.HeaderText = "用户输入ID串";
            this.用户输入ID串.Name = "用户输入ID串";
            this.用户输入ID串.ReadOnly = true;
            // 
            // 用户输入名值对
            // 
            this.用户输入名值对.HeaderText = "用户输入名-值对";
            this.用户输入名值对.Name = "用户输入名值对";
            this.用户输入名值对.ReadOnly = true;
            // 
            // 商家编码
            // 
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            // 
            // 销售属性别名
            // 
            this.销售属性别名.HeaderText = "销售属性别名";
            this.销售属性别名.Name = "销售属性别名";
            this.销售属性别名.ReadOnly = true;
            // 
            // 代充类型
            // 
            this.代充类型.HeaderText = "代充类型";
            this.代充类型.Name = "代充类型";
            this.代充类型.ReadOnly = true;
            // 
            // 食品专项
            // 
            this.食品专项.HeaderText = "食品专项";
            this.食品专项.Name = "食品专项";
            this.食品专项.ReadOnly = true;
            // 
            // 宝贝编号
            // 
            this.宝贝编号.HeaderText = "宝贝编号";
            this.宝贝编号.Name = "宝贝编号";
            this.宝贝编号.ReadOnly = true;
            // 
            // button_测试读取宝贝
            // 
            this.button_测试读取宝贝.Location = new System.Drawing.Point(720, 91);
            this.button_测试读取宝贝.Name = "button_测试读取宝贝";
            this.button_测试读取宝贝.Size = new System.Drawing.Size(128, 38);
            this.button_测试读取宝贝.TabIndex = 3;
            this.button_测试读取宝贝.Text = "测试读取宝贝";
            this.button_测试读取宝贝.UseVisualStyleBackColor = true;
            this.button_测试读取宝贝.Click += new System.EventHandler(this.button_测试读取宝贝_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用教程,
            this.toolStripButton购买软件,
            this.关闭软件,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(700, 29);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 使用教程
            // 
            this.使用教程.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.使用教程.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.使用教程.Image = ((System.Drawing.Image)(resources.GetObject("使用教程.Image")));
            this.使用教程.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.使用教程.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.使用教程.Name = "使用教程";
            this.使用教程.Size = new System.Drawing.Size(78, 26);
            this.使用教程.Text = "使用教程";
            this.使用教程.Visible = false;
            // 
            // toolStripButton购买软件
            // 
            this.toolStripButton购买软件.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton购买软件.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton购买软件.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton购买软件.Image")));
            this.toolStripButton购买软件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton购买软件.Name = "toolStripButton购买软件";
            this.toolStripButton购买软件.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton购买软件.Text = "软件注册";
            this.toolStripButton购买软件.Click += new System.EventHandler(this.toolStripButton购买软件_Click);
            // 
            // 关闭软件
            // 
            this.关闭软件.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.关闭软件.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.关闭软件.Image = ((System.Drawing.Image)(resources.GetObject("关闭软件.Image")));
            this.关闭软件.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.关闭软件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.关闭软件.Name = "关闭软件";
            this.关闭软件.Size = new System.Drawing.Size(78, 26);
            this.关闭软件.Text = "关闭软件";
            this.关闭软件.Click += new System.EventHandler(this.关闭软件_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(719, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(592, 184);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "第2步：点击下面的<导出商品>按钮";
            // 
            // splitContainer运行记录
            // 
            this.splitContainer运行记录.Location = new System.Drawing.Point(1, 409);
            this.splitContainer运行记录.Name = "splitContainer运行记录";
            this.splitContainer运行记录.Panel2Collapsed = true;
            this.splitContainer运行记录.Size = new System.Drawing.Size(701, 72);
            this.splitContainer运行记录.TabIndex = 54;
            // 
            // timer升级
            // 
            this.timer升级.Enabled = true;
            this.timer升级.Interval = 200;
            this.timer升级.Tick += new System.EventHandler(this.timer升级_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(395, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(307, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // 淘宝店铺宝贝复制助理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.splitContainer运行记录);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.button_测试读取宝贝);
            this.Controls.Add(this.button_测试获取分类);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "淘宝店铺宝贝复制助理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "淘宝店铺宝贝复制助手";
            this.Load += new System.EventHandler(this.淘宝店铺宝贝复制助理_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.淘宝店铺宝贝复制助理_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer按店铺复制.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer运行记录.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_测试获取分类;
        private System.Windows.Forms.Button button_测试读取宝贝;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝类目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店铺类目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 新旧程度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 省;
        private System.Windows.Forms.DataGridViewTextBoxColumn 城市;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加价幅度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 运费承担;
        private System.Windows.Forms.DataGridViewTextBoxColumn 平邮;
        private System.Windows.Forms.DataGridViewTextBoxColumn EMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn 快递;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 支付宝;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 保修;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自动重发;
        private System.Windows.Forms.DataGridViewTextBoxColumn 放入仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 橱窗推荐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 心情故事;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝图片;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝属性;
        private System.Windows.Forms.DataGridViewTextBoxColumn 团购价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最小团购件数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 邮费模版ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 会员打折;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上传状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 图片状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 返点比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 新图片;
        private System.Windows.Forms.DataGridViewTextBoxColumn 视频;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售属性组合;
        private System.Windows.Forms.DataGridViewTextBoxColumn 用户输入ID串;
        private System.Windows.Forms.DataGridViewTextBoxColumn 用户输入名值对;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售属性别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 代充类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 食品专项;
        private System.Windows.Forms.DataGridViewTextBoxColumn 宝贝编号;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 使用教程;
        private System.Windows.Forms.ToolStripButton toolStripButton购买软件;
        private System.Windows.Forms.ToolStripButton 关闭软件;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SplitContainer splitContainer运行记录;
        private System.Windows.Forms.Timer timer升级;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button导出商品;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox_商品地址;
        private System.Windows.Forms.SplitContainer splitContainer按店铺复制;
        public System.Windows.Forms.DataGridView dataGridView1;
    }
}
