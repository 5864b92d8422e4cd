namespace 复制粘贴助手
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::复制粘贴助手.Form1));
			this.checkBox1 = new global::System.Windows.Forms.CheckBox();
			this.listView2 = new global::System.Windows.Forms.ListView();
			this.序号 = new global::System.Windows.Forms.ColumnHeader();
			this.剪贴板列表 = new global::System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip剪贴板 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.加入列表ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.checkBox2 = new global::System.Windows.Forms.CheckBox();
			this.tabControl1 = new global::System.Windows.Forms.TabControl();
			this.tabPage1 = new global::System.Windows.Forms.TabPage();
			this.label9 = new global::System.Windows.Forms.Label();
			this.panel新增 = new global::System.Windows.Forms.Panel();
			this.button2 = new global::System.Windows.Forms.Button();
			this.comboBox3 = new global::System.Windows.Forms.ComboBox();
			this.label8 = new global::System.Windows.Forms.Label();
			this.button增加 = new global::System.Windows.Forms.Button();
			this.textBox2 = new global::System.Windows.Forms.TextBox();
			this.comboBox2 = new global::System.Windows.Forms.ComboBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.button4 = new global::System.Windows.Forms.Button();
			this.button1 = new global::System.Windows.Forms.Button();
			this.comboBox1 = new global::System.Windows.Forms.ComboBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.listView1 = new global::System.Windows.Forms.ListView();
			this.文本列表 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new global::System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip文本列表 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.添加ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.修改ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.textBox10 = new global::System.Windows.Forms.TextBox();
			this.button修改 = new global::System.Windows.Forms.Button();
			this.tabPage2 = new global::System.Windows.Forms.TabPage();
			this.label1 = new global::System.Windows.Forms.Label();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.label6 = new global::System.Windows.Forms.Label();
			this.notifyIcon1 = new global::System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip任务栏 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.关于ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.捐赠ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.退出ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.textBox1 = new global::System.Windows.Forms.TextBox();
			this.删除选项ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip剪贴板.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel新增.SuspendLayout();
			this.contextMenuStrip文本列表.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.contextMenuStrip任务栏.SuspendLayout();
			base.SuspendLayout();
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new global::System.Drawing.Point(226, 78);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new global::System.Drawing.Size(72, 16);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "自动粘贴";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.listView2.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.序号, this.剪贴板列表 });
			this.listView2.ContextMenuStrip = this.contextMenuStrip剪贴板;
			this.listView2.FullRowSelect = true;
			this.listView2.GridLines = true;
			this.listView2.HideSelection = false;
			this.listView2.Location = new global::System.Drawing.Point(1, 0);
			this.listView2.Name = "listView2";
			this.listView2.Size = new global::System.Drawing.Size(274, 430);
			this.listView2.TabIndex = 9;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = global::System.Windows.Forms.View.Details;
			this.listView2.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView2_MouseDoubleClick);
			this.序号.Text = "序号";
			this.序号.Width = 40;
			this.剪贴板列表.Text = "剪贴板列表";
			this.剪贴板列表.Width = 220;
			this.contextMenuStrip剪贴板.ImageScalingSize = new global::System.Drawing.Size(20, 20);
			this.contextMenuStrip剪贴板.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.加入列表ToolStripMenuItem, this.删除选项ToolStripMenuItem });
			this.contextMenuStrip剪贴板.Name = "contextMenuStrip1";
			this.contextMenuStrip剪贴板.Size = new global::System.Drawing.Size(149, 92);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new global::System.Drawing.Size(148, 22);
			this.toolStripMenuItem1.Text = "清空列表";
			this.toolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItem1_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new global::System.Drawing.Size(148, 22);
			this.toolStripMenuItem2.Text = "清空剪贴板";
			this.toolStripMenuItem2.Click += new global::System.EventHandler(this.toolStripMenuItem2_Click);
			this.加入列表ToolStripMenuItem.Name = "加入列表ToolStripMenuItem";
			this.加入列表ToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
			this.加入列表ToolStripMenuItem.Text = "加入分组列表";
			this.加入列表ToolStripMenuItem.Click += new global::System.EventHandler(this.加入列表ToolStripMenuItem_Click);
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new global::System.Drawing.Point(148, 78);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new global::System.Drawing.Size(72, 16);
			this.checkBox2.TabIndex = 13;
			this.checkBox2.Text = "窗口置顶";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new global::System.EventHandler(this.checkBox2_CheckedChanged);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new global::System.Drawing.Point(7, 77);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new global::System.Drawing.Size(289, 465);
			this.tabControl1.TabIndex = 14;
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.panel新增);
			this.tabPage1.Controls.Add(this.button4);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.comboBox1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.listView1);
			this.tabPage1.Controls.Add(this.textBox10);
			this.tabPage1.Controls.Add(this.button修改);
			this.tabPage1.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new global::System.Drawing.Size(281, 439);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "分组列表";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.label9.AutoSize = true;
			this.label9.Location = new global::System.Drawing.Point(5, 42);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(275, 12);
			this.label9.TabIndex = 23;
			this.label9.Text = "---------------------------------------------";
			this.panel新增.Controls.Add(this.button2);
			this.panel新增.Controls.Add(this.comboBox3);
			this.panel新增.Controls.Add(this.label8);
			this.panel新增.Controls.Add(this.button增加);
			this.panel新增.Controls.Add(this.textBox2);
			this.panel新增.Controls.Add(this.comboBox2);
			this.panel新增.Controls.Add(this.label5);
			this.panel新增.Location = new global::System.Drawing.Point(0, 59);
			this.panel新增.Name = "panel新增";
			this.panel新增.Size = new global::System.Drawing.Size(277, 380);
			this.panel新增.TabIndex = 24;
			this.panel新增.Visible = false;
			this.button2.Location = new global::System.Drawing.Point(142, 349);
			this.button2.Name = "button2";
			this.button2.Size = new global::System.Drawing.Size(127, 23);
			this.button2.TabIndex = 28;
			this.button2.Text = "取消";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new global::System.EventHandler(this.button2_Click_2);
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] { "换行符", "<LN>" });
			this.comboBox3.Location = new global::System.Drawing.Point(164, 4);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new global::System.Drawing.Size(103, 20);
			this.comboBox3.TabIndex = 26;
			this.label8.AutoSize = true;
			this.label8.Location = new global::System.Drawing.Point(118, 7);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(53, 12);
			this.label8.TabIndex = 27;
			this.label8.Text = "隔开符：";
			this.button增加.Location = new global::System.Drawing.Point(2, 349);
			this.button增加.Name = "button增加";
			this.button增加.Size = new global::System.Drawing.Size(127, 23);
			this.button增加.TabIndex = 25;
			this.button增加.Text = "添加";
			this.button增加.UseVisualStyleBackColor = true;
			this.button增加.Click += new global::System.EventHandler(this.button增加_Click);
			this.textBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox2.Location = new global::System.Drawing.Point(1, 30);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new global::System.Drawing.Size(268, 313);
			this.textBox2.TabIndex = 24;
			this.toolTip1.SetToolTip(this.textBox2, "添加支持多行和批量");
			this.comboBox2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] { "单条", "批量" });
			this.comboBox2.Location = new global::System.Drawing.Point(40, 3);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new global::System.Drawing.Size(72, 20);
			this.comboBox2.TabIndex = 22;
			this.comboBox2.SelectedIndexChanged += new global::System.EventHandler(this.comboBox2_SelectedIndexChanged);
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(7, 6);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(41, 12);
			this.label5.TabIndex = 23;
			this.label5.Text = "选项：";
			this.button4.Location = new global::System.Drawing.Point(235, 13);
			this.button4.Name = "button4";
			this.button4.Size = new global::System.Drawing.Size(40, 23);
			this.button4.TabIndex = 20;
			this.button4.Text = "添加";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new global::System.EventHandler(this.button4_Click);
			this.button1.Location = new global::System.Drawing.Point(190, 13);
			this.button1.Name = "button1";
			this.button1.Size = new global::System.Drawing.Size(39, 23);
			this.button1.TabIndex = 12;
			this.button1.Text = "删除";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new global::System.EventHandler(this.button1_Click_2);
			this.comboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new global::System.Drawing.Point(50, 13);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new global::System.Drawing.Size(134, 20);
			this.comboBox1.TabIndex = 10;
			this.toolTip1.SetToolTip(this.comboBox1, "分组切换上一个 Ctrl + K\r\n分组切换下一个 Ctrl + L");
			this.comboBox1.SelectedIndexChanged += new global::System.EventHandler(this.comboBox1_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(11, 18);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(41, 12);
			this.label2.TabIndex = 11;
			this.label2.Text = "分组：";
			this.listView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.文本列表, this.columnHeader1 });
			this.listView1.ContextMenuStrip = this.contextMenuStrip文本列表;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new global::System.Drawing.Point(6, 59);
			this.listView1.Name = "listView1";
			this.listView1.Size = new global::System.Drawing.Size(269, 380);
			this.listView1.TabIndex = 8;
			this.toolTip1.SetToolTip(this.listView1, "双击快速复制");
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = global::System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new global::System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			this.listView1.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
			this.文本列表.Text = "序号";
			this.文本列表.Width = 40;
			this.columnHeader1.Text = "文本列表(快捷键 Ctrl+1 Ctrl+2 ...)";
			this.columnHeader1.Width = 220;
			this.contextMenuStrip文本列表.ImageScalingSize = new global::System.Drawing.Size(20, 20);
			this.contextMenuStrip文本列表.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.添加ToolStripMenuItem, this.修改ToolStripMenuItem, this.删除ToolStripMenuItem });
			this.contextMenuStrip文本列表.Name = "contextMenuStrip1";
			this.contextMenuStrip文本列表.Size = new global::System.Drawing.Size(101, 70);
			this.contextMenuStrip文本列表.Opening += new global::System.ComponentModel.CancelEventHandler(this.contextMenuStrip文本列表_Opening);
			this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
			this.添加ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.添加ToolStripMenuItem.Text = "增加";
			this.添加ToolStripMenuItem.Click += new global::System.EventHandler(this.添加ToolStripMenuItem_Click);
			this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
			this.修改ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.修改ToolStripMenuItem.Text = "修改";
			this.修改ToolStripMenuItem.Click += new global::System.EventHandler(this.修改ToolStripMenuItem_Click);
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.删除ToolStripMenuItem.Text = "删除";
			this.删除ToolStripMenuItem.Click += new global::System.EventHandler(this.删除ToolStripMenuItem_Click);
			this.textBox10.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox10.Location = new global::System.Drawing.Point(7, 355);
			this.textBox10.Multiline = true;
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new global::System.Drawing.Size(268, 52);
			this.textBox10.TabIndex = 9;
			this.textBox10.Text = "模式切换：Ctrl+Q   分组切换：Ctrl+K和Ctrl+L\r\n顺序粘贴：Ctrl+T    顺序粘贴重置：Ctrl+R";
			this.button修改.Location = new global::System.Drawing.Point(6, 413);
			this.button修改.Name = "button修改";
			this.button修改.Size = new global::System.Drawing.Size(268, 23);
			this.button修改.TabIndex = 11;
			this.button修改.Text = "修改";
			this.button修改.UseVisualStyleBackColor = true;
			this.button修改.Click += new global::System.EventHandler(this.button修改_Click);
			this.tabPage2.Controls.Add(this.listView2);
			this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new global::System.Drawing.Size(281, 439);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "剪贴板记录";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.label1.BackColor = global::System.Drawing.Color.Transparent;
			this.label1.Font = new global::System.Drawing.Font("宋体", 13.8f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = global::System.Drawing.Color.Yellow;
			this.label1.Location = new global::System.Drawing.Point(0, 42);
			this.label1.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(302, 23);
			this.label1.TabIndex = 15;
			this.label1.Text = "分组模式(模式切换 Ctrl+ Q)";
			this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.AutoSize = true;
			this.label3.BackColor = global::System.Drawing.Color.Transparent;
			this.label3.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label3.ForeColor = global::System.Drawing.Color.White;
			this.label3.Location = new global::System.Drawing.Point(4, 7);
			this.label3.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(136, 16);
			this.label3.TabIndex = 16;
			this.label3.Text = "蓝牛复制粘贴助手";
			this.label4.BackColor = global::System.Drawing.Color.Transparent;
			this.label4.Font = new global::System.Drawing.Font("宋体", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label4.ForeColor = global::System.Drawing.SystemColors.Control;
			this.label4.Location = new global::System.Drawing.Point(281, 7);
			this.label4.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(15, 18);
			this.label4.TabIndex = 17;
			this.label4.Text = "X";
			this.toolTip1.SetToolTip(this.label4, "打开或关闭 Alt + B");
			this.label4.Click += new global::System.EventHandler(this.label4_Click);
			this.label6.BackColor = global::System.Drawing.Color.Transparent;
			this.label6.Font = new global::System.Drawing.Font("宋体", 10.5f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label6.ForeColor = global::System.Drawing.SystemColors.Control;
			this.label6.Location = new global::System.Drawing.Point(257, 7);
			this.label6.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(15, 18);
			this.label6.TabIndex = 19;
			this.label6.Text = "≡";
			this.toolTip1.SetToolTip(this.label6, "快捷键列表\r\n快速复制粘贴  Ctrl + (1-8)\r\n顺序复制粘贴  Ctrl + T\r\n顺序复制粘贴恢复第一条 Ctrl + R\r\n分组内容与剪贴板切换 Ctrl + Q\r\n分组切换上一个 Ctrl + K\r\n分组切换下一个 Ctrl + L\r\n显示隐藏窗口  Alt + B");
			this.label6.Click += new global::System.EventHandler(this.label6_Click);
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip任务栏;
			this.notifyIcon1.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("notifyIcon1.Icon");
			this.notifyIcon1.Text = "蓝牛复制粘贴助手  Alt+B 打开或关闭";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.Click += new global::System.EventHandler(this.notifyIcon1_Click);
			this.notifyIcon1.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
			this.contextMenuStrip任务栏.ImageScalingSize = new global::System.Drawing.Size(20, 20);
			this.contextMenuStrip任务栏.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.关于ToolStripMenuItem, this.捐赠ToolStripMenuItem, this.退出ToolStripMenuItem });
			this.contextMenuStrip任务栏.Name = "contextMenuStrip1";
			this.contextMenuStrip任务栏.Size = new global::System.Drawing.Size(101, 70);
			this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
			this.关于ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.关于ToolStripMenuItem.Text = "关于";
			this.关于ToolStripMenuItem.Click += new global::System.EventHandler(this.关于ToolStripMenuItem_Click);
			this.捐赠ToolStripMenuItem.Name = "捐赠ToolStripMenuItem";
			this.捐赠ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.捐赠ToolStripMenuItem.Text = "捐赠";
			this.捐赠ToolStripMenuItem.Click += new global::System.EventHandler(this.捐赠ToolStripMenuItem_Click);
			this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
			this.退出ToolStripMenuItem.Size = new global::System.Drawing.Size(100, 22);
			this.退出ToolStripMenuItem.Text = "退出";
			this.退出ToolStripMenuItem.Click += new global::System.EventHandler(this.退出ToolStripMenuItem_Click);
			this.textBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new global::System.Drawing.Point(8, 546);
			this.textBox1.Margin = new global::System.Windows.Forms.Padding(2);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new global::System.Drawing.Size(285, 14);
			this.textBox1.TabIndex = 22;
			this.textBox1.Click += new global::System.EventHandler(this.textBox1_Click);
			this.textBox1.TextChanged += new global::System.EventHandler(this.textBox1_TextChanged);
			this.删除选项ToolStripMenuItem.Name = "删除选项ToolStripMenuItem";
			this.删除选项ToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
			this.删除选项ToolStripMenuItem.Text = "删除选项";
			this.删除选项ToolStripMenuItem.Click += new global::System.EventHandler(this.删除选项ToolStripMenuItem_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.White;
			this.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new global::System.Drawing.Size(301, 566);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.checkBox2);
			base.Controls.Add(this.checkBox1);
			base.Controls.Add(this.tabControl1);
			base.DoubleBuffered = true;
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "Form1";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "蓝牛复制粘贴助手 V2.01";
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			base.Load += new global::System.EventHandler(this.Form1_Load);
			this.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.contextMenuStrip剪贴板.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.panel新增.ResumeLayout(false);
			this.panel新增.PerformLayout();
			this.contextMenuStrip文本列表.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.contextMenuStrip任务栏.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.CheckBox checkBox1;

		private global::System.Windows.Forms.ListView listView2;

		private global::System.Windows.Forms.ColumnHeader 剪贴板列表;

		private global::System.Windows.Forms.CheckBox checkBox2;

		private global::System.Windows.Forms.TabControl tabControl1;

		private global::System.Windows.Forms.TabPage tabPage1;

		private global::System.Windows.Forms.TabPage tabPage2;

		private global::System.Windows.Forms.Button button修改;

		private global::System.Windows.Forms.ListView listView1;

		private global::System.Windows.Forms.ColumnHeader 文本列表;

		private global::System.Windows.Forms.TextBox textBox10;

		private global::System.Windows.Forms.ComboBox comboBox1;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.Label label4;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.Button button4;

		private global::System.Windows.Forms.Button button1;

		private global::System.Windows.Forms.NotifyIcon notifyIcon1;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip任务栏;

		private global::System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;

		private global::System.Windows.Forms.ToolTip toolTip1;

		private global::System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 捐赠ToolStripMenuItem;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip剪贴板;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

		private global::System.Windows.Forms.TextBox textBox1;

		private global::System.Windows.Forms.ColumnHeader columnHeader1;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip文本列表;

		private global::System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 加入列表ToolStripMenuItem;

		private global::System.Windows.Forms.ColumnHeader 序号;

		private global::System.Windows.Forms.ComboBox comboBox2;

		private global::System.Windows.Forms.Label label5;

		private global::System.Windows.Forms.Panel panel新增;

		private global::System.Windows.Forms.ComboBox comboBox3;

		private global::System.Windows.Forms.Label label8;

		private global::System.Windows.Forms.Button button增加;

		private global::System.Windows.Forms.TextBox textBox2;

		private global::System.Windows.Forms.Label label9;

		private global::System.Windows.Forms.Button button2;

		private global::System.Windows.Forms.ToolStripMenuItem 删除选项ToolStripMenuItem;
	}
}
