/*
 * Runs a clipboard helper window that keeps named groups of text entries, each stored in dat as
 * one file joined by "<LN>", next to a newest-first record of text copied anywhere. Form1_Load
 * joins the clipboard viewer chain, registers global hotkeys and starts the ver thread. WndProc
 * then receives hotkeys as WM_HOTKEY (786) and clipboard changes as WM_DRAWCLIPBOARD. Paste
 * hotkeys and double-clicks end in GG文本剪贴板处理, which puts an entry on the clipboard and can send
 * Ctrl+V. Edits to listView1 go through GG项目保存, which rewrites the current group's file, while
 * g_内容列表, G_index and g_pass are shared by the hotkey paths.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;


using System.Drawing;

using System.Media;

using System.Runtime.InteropServices;

using System.Text.RegularExpressions;

using System.Threading;

using System.Windows.Forms;

using System.IO;

using zenretix;

using prinevan;

using System.Diagnostics;



namespace 复制粘贴助手

{
	public partial class Form1 : Form

	{
		/// <summary>
		/// Adds hwnd to the clipboard viewer chain and returns the window that was first in it
		/// before, which is kept in NextClipHwnd so messages can be passed on.
		/// </summary>
		[DllImport("user32", EntryPoint = "SetClipboardViewer")]

		private static extern IntPtr SetClipboardViewer(IntPtr hwnd);


		[DllImport("user32", EntryPoint = "ChangeClipboardChain")]

		private static extern IntPtr ChangeClipboardChain(IntPtr hwnd, IntPtr hWndNext);


		[DllImport("user32", EntryPoint = "SendMessage")]

		private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);


		/// <summary>
		/// Registers a system-wide hotkey, where control is the modifier mask (2 for Ctrl, 1 for
		/// Alt as Form1_Load uses it); id comes back as the WParam of message 786.
		/// </summary>
		[DllImport("user32", EntryPoint = "RegisterHotKey")]

		public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint control, Keys vk);


		[DllImport("user32", EntryPoint = "UnregisterHotKey")]

		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);


		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]

		public static extern bool ReleaseCapture();


		/// <summary>
		/// Int overload, used by Form1_MouseDown to send a window command.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]

		public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


		public Form1()

		{
			this.InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)

		{
		}

		/// <summary>
		/// Fills the group combo with one entry per .txt file in dat. The check runs before each
		/// add, so a free account lists at most 5 groups.
		/// </summary>
		private void Read_分类列表()

		{
			List<string> list = 文件目录.文件_获取目录下的所有文件(AppDomain.CurrentDomain.BaseDirectory + "\\dat", "*.txt", false);

			for (int i = 0; i < list.Count; i++)

			{
				// Strips the folder and the extension, so a path ending in dat\work.txt gives the
				// group name "work".
				string text = list[i].Replace(AppDomain.CurrentDomain.BaseDirectory + "\\dat\\", "");

				text = text.Replace(".txt", "");

				bool flag = zenretix_vip.vip.user_type == "免费版" && i >= 5;

				if (flag)

				{
					MessageBox.Show("免费版只支持5个分组");

					break;
				}

				this.comboBox1.Items.Add(text);
			}

			// Selecting the first group fires comboBox1_SelectedIndexChanged, which loads its
			// entries. With no group file the combo stays empty.
			bool flag2 = this.comboBox1.Items.Count > 0;

			if (flag2)

			{
				this.comboBox1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Reloads listView1 from the file of the group named in comboBox1; when that file is
		/// missing the list is left empty.
		/// </summary>
		private void Read_分组内容()

		{
			this.listView1.Items.Clear();

			string text = AppDomain.CurrentDomain.BaseDirectory + "dat\\" + this.comboBox1.Text + ".txt";

			bool flag = File.Exists(text);

			if (flag)

			{
				// Group files hold entries joined by the literal "<LN>". Empty pieces are skipped
				// and entries are numbered by row, as Ctrl+1..n paste them: "a<LN><LN>b" lists as
				// 1 a, 2 b.
				string[] array = Regex.Split(this.GG读入文件(text), "<LN>");

				for (int i = 0; i < array.Length; i++)

				{
					bool flag2 = array[i] != "";

					if (flag2)

					{
						ListViewItem listViewItem = new ListViewItem();

						listViewItem.Text = (this.listView1.Items.Count + 1).ToString();

						listViewItem.SubItems.Add(array[i]);

						this.listView1.Items.Add(listViewItem);
					}
				}
			}
		}


		/// <summary>
		/// Handles hotkeys (786, WM_HOTKEY) by the id in WParam and the two clipboard chain
		/// messages; every message still reaches base.WndProc at the end.
		/// </summary>
		protected override void WndProc(ref Message m)

		{
			switch (m.Msg)

			{
			case 786:

				{
					// Id 212 (Alt+B) toggles the window; when showing it, TopMost is set and then
					// cleared so the window comes to the front without staying above others.
					bool flag = m.WParam.ToInt32() == 212;

					if (flag)

					{
						bool visible = base.Visible;

						if (visible)

						{
							base.Visible = false;
						}

						else

						{
							base.Visible = true;

							base.TopMost = true;

							base.Activate();

							base.Focus();

							base.TopMost = false;
						}
					}

					// Id 100 (Ctrl+Q) swaps the paste source between the groups (1) and the
					// clipboard records (2) and restarts the ordered paste.
					bool flag2 = m.WParam.ToInt32() == 100;

					if (flag2)

					{
						bool flag3 = this.g_内容列表 == 1;

						if (flag3)

						{
							this.g_内容列表 = 2;

							this.label1.Text = "剪贴板模式";
						}

						else

						{
							this.g_内容列表 = 1;

							this.label1.Text = "分组模式";
						}

						this.G_index = 0;
					}

					// Ids 200 and 201 (Ctrl+K, Ctrl+L) step to the previous or next group and stop
					// at either end; changing SelectedIndex reloads listView1.
					bool flag4 = m.WParam.ToInt32() == 200;

					if (flag4)

					{
						bool flag5 = this.comboBox1.SelectedIndex > 0;

						if (flag5)

						{
							this.comboBox1.SelectedIndex = this.comboBox1.SelectedIndex - 1;
						}

						this.G_index = 0;
					}

					bool flag6 = m.WParam.ToInt32() == 201;

					if (flag6)

					{
						bool flag7 = this.comboBox1.SelectedIndex < this.comboBox1.Items.Count - 1;

						if (flag7)

						{
							this.comboBox1.SelectedIndex = this.comboBox1.SelectedIndex + 1;
						}

						this.G_index = 0;
					}

					// Id 211 (Ctrl+R) only rewinds the ordered paste, so the next Ctrl+T pastes
					// entry 1.
					bool flag8 = m.WParam.ToInt32() == 211;

					if (flag8)

					{
						this.G_index = 0;
					}

					// The WM_DRAWCLIPBOARD branch skips recording while g_pass is false, which
					// covers clipboard changes handled before this hotkey handling finishes.
					this.g_pass = false;

					bool flag9 = m.WParam.ToInt32() == 210;

					if (flag9)

					{
						// Ctrl+T advances one entry per press. With 3 entries, presses 1 to 3
						// paste entries 1 to 3; the fourth makes G_index 4, resets it to 0 with a
						// notice and pastes nothing; the fifth pastes entry 1 again.
						this.G_index++;

						bool flag10 = this.g_内容列表 == 1;

						if (flag10)

						{
							bool flag11 = this.listView1.Items.Count < this.G_index;

							if (flag11)

							{
								this.G_index = 0;

								MessageBox.Show("分组列表已经最后一条信息了 已自动切换到第一条", "提示");
							}

							else

							{
								this.GG文本剪贴板处理(this.G_index, this.g_内容列表);
							}
						}

						else

						{
							bool flag12 = this.listView2.Items.Count < this.G_index;

							if (flag12)

							{
								this.G_index = 0;

								MessageBox.Show("剪粘板列表已经最后一条信息了 已自动切换到第一条", "提示");
							}

							else

							{
								this.GG文本剪贴板处理(this.G_index, this.g_内容列表);
							}
						}
					}

					// Ids 1 to 9 are Ctrl+1 to Ctrl+9 and paste that entry of the current source
					// list; a number past the list's end does nothing.
					bool flag13 = m.WParam.ToInt32() == 1;

					if (flag13)

					{
						this.GG文本剪贴板处理(1, this.g_内容列表);
					}

					bool flag14 = m.WParam.ToInt32() == 2;

					if (flag14)

					{
						this.GG文本剪贴板处理(2, this.g_内容列表);
					}

					bool flag15 = m.WParam.ToInt32() == 3;

					if (flag15)

					{
						this.GG文本剪贴板处理(3, this.g_内容列表);
					}

					bool flag16 = m.WParam.ToInt32() == 4;

					if (flag16)

					{
						this.GG文本剪贴板处理(4, this.g_内容列表);
					}

					bool flag17 = m.WParam.ToInt32() == 5;

					if (flag17)

					{
						this.GG文本剪贴板处理(5, this.g_内容列表);
					}

					bool flag18 = m.WParam.ToInt32() == 6;

					if (flag18)

					{
						this.GG文本剪贴板处理(6, this.g_内容列表);
					}

					bool flag19 = m.WParam.ToInt32() == 7;

					if (flag19)

					{
						this.GG文本剪贴板处理(7, this.g_内容列表);
					}

					bool flag20 = m.WParam.ToInt32() == 8;

					if (flag20)

					{
						this.GG文本剪贴板处理(8, this.g_内容列表);
					}

					bool flag21 = m.WParam.ToInt32() == 9;

					if (flag21)

					{
						this.GG文本剪贴板处理(9, this.g_内容列表);
					}

					this.g_pass = true;

					break;
				}

			case WM_DRAWCLIPBOARD:

				{
					// Records the new clipboard text unless a hotkey is being handled (see
					// g_pass).
					bool pass = this.g_pass;

					if (pass)

					{
						this.V_剪贴板检测();
					}

					// Hands the message on to the next viewer in the chain.
					Form1.SendMessage(this.NextClipHwnd, m.Msg, m.WParam, m.LParam);

					break;
				}

			case WM_CHANGECBCHAIN:

				{
					// WParam leaves the chain and LParam follows it: the next viewer changes when
					// it is the one leaving, else the message goes on down the chain.
					bool flag22 = m.WParam == this.NextClipHwnd;

					if (flag22)

					{
						this.NextClipHwnd = m.LParam;
					}

					else

					{
						Form1.SendMessage(this.NextClipHwnd, m.Msg, m.WParam, m.LParam);
					}

					break;
				}

			case 12417:

				MessageBox.Show("Test2");

				break;
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// Copies entry i (1-based, matching the row numbers) of listView1 when type is 1,
		/// otherwise of listView2, to the clipboard. An i beyond the count returns at once, and an
		/// empty entry leaves the clipboard unchanged.
		/// </summary>
		public void GG文本剪贴板处理(int i, int type)

		{
			string text = "";

			ListView listView;

			bool flag = type == 1;

			if (flag)

			{
				listView = this.listView1;
			}

			else

			{
				listView = this.listView2;
			}

			bool flag2 = listView.Items.Count < i;

			if (flag2)

			{
				return;
			}

			text = listView.Items[i - 1].SubItems[1].Text;

			bool flag3 = text != "";

			if (flag3)

			{
				Clipboard.SetText(text);

				bool @checked = this.checkBox1.Checked;

				if (@checked)

				{
					// With 自动粘贴 checked, Ctrl+V is sent to the window that has the keyboard focus.
					SendKeys.Send("^v");
				}
			}
		}

		/// <summary>
		/// Only text is recorded. The newest record is row 0 and only a repeat of that row is
		/// skipped, so copying a, a, b, a leaves the rows a, b, a, newest first.
		/// </summary>
		private void V_剪贴板检测()

		{
			bool flag = Clipboard.ContainsText(TextDataFormat.Text);

			if (flag)

			{
				string text = Clipboard.GetText(TextDataFormat.Text);

				bool flag2 = this.listView2.Items.Count == 0 || this.listView2.Items[0].SubItems[1].Text != text;

				if (flag2)

				{
					ListViewItem listViewItem = new ListViewItem();

					listViewItem.Text = (this.listView2.Items.Count + 1).ToString();

					listViewItem.SubItems.Add(text);

					this.listView2.Items.Insert(0, listViewItem);

					// Inserting at the top shifts every row, so all rows are renumbered from 1.
					this.GG列表序号整理(this.listView2);
				}
			}
		}

		private void Form1_Load(object sender, EventArgs e)

		{
			// Setting comboBox2 to 单条 fires comboBox2_SelectedIndexChanged, which disables the
			// separator box.
			this.comboBox2.SelectedIndex = 0;

			this.comboBox3.SelectedIndex = 0;

			// Turns off the cross-thread check, which lets ver set label3 and textBox1 from its
			// own thread.
			Control.CheckForIllegalCrossThreadCalls = false;

			// The returned handle is where WM_DRAWCLIPBOARD and WM_CHANGECBCHAIN are passed on.
			this.NextClipHwnd = Form1.SetClipboardViewer(base.Handle);

			this.Read_分类列表();

			// Modifier 2 is Ctrl. Ids 1 to 9 match the digit keys and are what WndProc hands to
			// GG文本剪贴板处理. A failed registration only shows a message, and loading goes on.
			bool flag = !Form1.RegisterHotKey(base.Handle, 1, 2U, Keys.D1);

			if (flag)

			{
				MessageBox.Show("快捷键 Ctrl + 1 键 注册失败 已被占用", "错误提示");
			}

			bool flag2 = !Form1.RegisterHotKey(base.Handle, 2, 2U, Keys.D2);

			if (flag2)

			{
				MessageBox.Show("快捷键 Ctrl + 2 键 注册失败 已被占用", "错误提示");
			}

			bool flag3 = !Form1.RegisterHotKey(base.Handle, 3, 2U, Keys.D3);

			if (flag3)

			{
				MessageBox.Show("快捷键 Ctrl + 3 键 注册失败 已被占用", "错误提示");
			}

			bool flag4 = !Form1.RegisterHotKey(base.Handle, 4, 2U, Keys.D4);

			if (flag4)

			{
				MessageBox.Show("快捷键 Ctrl + 4 键 注册失败 已被占用", "错误提示");
			}

			bool flag5 = !Form1.RegisterHotKey(base.Handle, 5, 2U, Keys.D5);

			if (flag5)

			{
				MessageBox.Show("快捷键 Ctrl + 5 键 注册失败 已被占用", "错误提示");
			}

			bool flag6 = !Form1.RegisterHotKey(base.Handle, 6, 2U, Keys.D6);

			if (flag6)

			{
				MessageBox.Show("快捷键 Ctrl + 6 键 注册失败 已被占用", "错误提示");
			}

			bool flag7 = !Form1.RegisterHotKey(base.Handle, 7, 2U, Keys.D7);

			if (flag7)

			{
				MessageBox.Show("快捷键 Ctrl + 7 键 注册失败 已被占用", "错误提示");
			}

			bool flag8 = !Form1.RegisterHotKey(base.Handle, 8, 2U, Keys.D8);

			if (flag8)

			{
				MessageBox.Show("快捷键 Ctrl + 8 键 注册失败 已被占用", "错误提示");
			}

			bool flag9 = !Form1.RegisterHotKey(base.Handle, 9, 2U, Keys.D9);

			if (flag9)

			{
				MessageBox.Show("快捷键 Ctrl + 9 键 注册失败 已被占用", "错误提示");
			}

			bool flag10 = !Form1.RegisterHotKey(base.Handle, 210, 2U, Keys.T);

			if (flag10)

			{
				MessageBox.Show("快捷键 Ctrl + T 键 注册失败 已被占用", "错误提示");
			}

			bool flag11 = !Form1.RegisterHotKey(base.Handle, 211, 2U, Keys.R);

			if (flag11)

			{
				MessageBox.Show("快捷键 Ctrl + R 键 注册失败 已被占用", "错误提示");
			}

			bool flag12 = !Form1.RegisterHotKey(base.Handle, 100, 2U, Keys.Q);

			if (flag12)

			{
				MessageBox.Show("快捷键 Ctrl + Q 键 注册失败 已被占用", "错误提示");
			}

			bool flag13 = !Form1.RegisterHotKey(base.Handle, 200, 2U, Keys.K);

			if (flag13)

			{
				MessageBox.Show("快捷键 Ctrl + K 键 注册失败 已被占用", "错误提示");
			}

			bool flag14 = !Form1.RegisterHotKey(base.Handle, 201, 2U, Keys.L);

			if (flag14)

			{
				MessageBox.Show("快捷键 Ctrl + L 键 注册失败 已被占用", "错误提示");
			}

			// Modifier 1 is Alt, for the show and hide hotkey.
			bool flag15 = !Form1.RegisterHotKey(base.Handle, 212, 1U, Keys.B);

			if (flag15)

			{
				MessageBox.Show("快捷键 Alt + B 键 注册失败 已被占用", "错误提示");
			}

			// ver runs on its own thread, so the form finishes loading while the account call
			// runs.
			Thread thread = new Thread(new ThreadStart(this.ver));

			thread.Start();
		}

		/// <summary>
		/// Once GG登陆处理2 returns, shows the version and account state from zenretix_vip.vip: a free
		/// account is offered login and any other shows the user name.
		/// </summary>
		private void ver()

		{
			zenretix_vip.VIPgo vipgo = new zenretix_vip.VIPgo();

			vipgo.GG登陆处理2("YOUR_APP_ID", "YOUR_APP_KEY", "v6.00");

			this.label3.Text = "蓝牛复制粘贴助手 " + zenretix_vip.vip.ver_qq;

			bool flag = zenretix_vip.vip.user_type == "免费版";

			if (flag)

			{
				this.textBox1.Text = "帐号：" + zenretix_vip.vip.user_type + " 点击登陆";
			}

			else

			{
				this.textBox1.Text = "帐号：" + zenretix_vip.vip.user_name + " 切换帐号";
			}
		}

		/// <summary>
		/// Returns the whole file text, or an empty string when the file is missing or when reading
		/// fails after the error is shown.
		/// </summary>
		public string GG读入文件(string txtfile)

		{
			string result = "";

			try

			{
				bool flag = File.Exists(txtfile);

				if (flag)

				{
					result = File.ReadAllText(txtfile);
				}
			}

			catch (Exception ex)

			{
				MessageBox.Show(ex.Message);
			}

			return result;
		}

		/// <summary>
		/// Writes str to a path under the program folder and replaces any existing file
		/// (FileMode.Create).
		/// </summary>
		public void GG写出文件(string str, string file)

		{
			FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + file, FileMode.Create);

			StreamWriter streamWriter = new StreamWriter(fileStream);

			streamWriter.Write(str);

			streamWriter.Flush();

			streamWriter.Close();

			fileStream.Close();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)

		{
			this.Read_分组内容();
		}

		/// <summary>
		/// Selecting a row copies its text into textBox10 and sets button修改 to edit it; with no
		/// selection the same button adds textBox10 as a new entry.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)

		{
			bool flag = this.listView1.SelectedItems.Count > 0;

			if (flag)

			{
				this.textBox10.Text = this.listView1.SelectedItems[0].SubItems[1].Text;

				this.button修改.Text = "修改";
			}

			else

			{
				this.button修改.Text = "添加";
			}
		}

		/// <summary>
		/// Passes the 1-based row number, so the first row pastes entry 1.
		/// </summary>
		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)

		{
			bool flag = this.listView1.SelectedItems.Count > 0;

			if (flag)

			{
				this.GG文本剪贴板处理(this.listView1.SelectedItems[0].Index + 1, 1);
			}
		}

		private void listView1_MouseUp(object sender, MouseEventArgs e)

		{
		}

		private void button2_Click(object sender, EventArgs e)

		{
			this.GG列表删除();
		}

		/// <summary>
		/// Removes selected rows from the last to the first, then saves the group so its file
		/// matches the list.
		/// </summary>
		private void GG列表删除()

		{
			bool flag = this.listView1.SelectedItems.Count > 0;

			if (flag)

			{
				for (int i = this.listView1.SelectedItems.Count - 1; i > -1; i--)

				{
					this.listView1.Items.Remove(this.listView1.SelectedItems[i]);
				}

				this.GG项目保存();

				this.button修改.Text = "添加";
			}
		}

		/// <summary>
		/// Restores the full list height of 380 that 修改ToolStripMenuItem_Click shrinks to 292,
		/// which covers the edit box again.
		/// </summary>
		private void button修改_Click(object sender, EventArgs e)

		{
			this.GG文本增加修改();

			this.listView1.Size = new Size(269, 380);
		}

		/// <summary>
		/// Chooses by the button caption: 修改 overwrites the selected row, and anything else appends
		/// textBox10 as a row. Both then save, and the save renumbers, so the number first given to
		/// a new row is replaced.
		/// </summary>
		private void GG文本增加修改()

		{
			bool flag = this.button修改.Text == "修改";

			if (flag)

			{
				this.listView1.SelectedItems[0].SubItems[1].Text = this.textBox10.Text;

				this.GG项目保存();
			}

			else

			{
				ListViewItem listViewItem = new ListViewItem();

				listViewItem.Text = this.listView1.Items.Count.ToString();

				listViewItem.SubItems.Add(this.textBox10.Text);

				this.listView1.Items.Add(listViewItem);

				this.GG项目保存();
			}
		}

		/// <summary>
		/// Renumbers listView1, joins all entries with "&lt;LN&gt;" in row order and writes the
		/// result to the current group's file, so entries a and b are saved as a&lt;LN&gt;b, which
		/// Read_分组内容 splits back.
		/// </summary>
		private void GG项目保存()

		{
			this.GG列表序号整理(this.listView1);

			string text = "";

			for (int i = 0; i < this.listView1.Items.Count; i++)

			{
				bool flag = text == "";

				if (flag)

				{
					text = this.listView1.Items[i].SubItems[1].Text;
				}

				else

				{
					text = text + "<LN>" + this.listView1.Items[i].SubItems[1].Text;
				}
			}

			system.file_write(text, system.取运行目录() + "dat\\" + this.comboBox1.Text + ".txt");
		}

		/// <summary>
		/// A double-click on a clipboard record uses type 2, so the text comes from listView2.
		/// </summary>
		private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)

		{
			bool flag = this.listView2.SelectedItems.Count > 0;

			if (flag)

			{
				this.GG文本剪贴板处理(this.listView2.SelectedItems[0].Index + 1, 2);
			}
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)

		{
			bool @checked = this.checkBox2.Checked;

			if (@checked)

			{
				base.TopMost = true;
			}

			else

			{
				base.TopMost = false;
			}
		}

		/// <summary>
		/// Releases the mouse and sends WM_SYSCOMMAND (274) with SC_MOVE plus HTCAPTION (61458), so
		/// pressing anywhere on the borderless form drags it.
		/// </summary>
		private void Form1_MouseDown(object sender, MouseEventArgs e)

		{
			Form1.ReleaseCapture();

			Form1.SendMessage(base.Handle, 274, 61458, 0);
		}

		/// <summary>
		/// The X label only hides the window; the tray icon or Alt+B shows it again.
		/// </summary>
		private void label4_Click(object sender, EventArgs e)

		{
			base.Visible = false;
		}

		private void label5_Click(object sender, EventArgs e)

		{
		}

		private void label6_Click(object sender, EventArgs e)

		{
			Process.Start("http://www.copy-helper.example/search.php?q=%E5%A4%8D%E5%88%B6%E7%B2%98%E8%B4%B4%E5%8A%A9%E6%89%8B");
		}

		/// <summary>
		/// Deletes the selected group's file and removes the group from comboBox1; nothing happens
		/// when no group is named.
		/// </summary>
		private void button1_Click_2(object sender, EventArgs e)

		{
			bool flag = this.comboBox1.Text != "";

			if (flag)

			{
				File.Delete(system.取运行目录() + "dat\\" + this.comboBox1.Text + ".txt");

				this.comboBox1.Items.RemoveAt(this.comboBox1.SelectedIndex);

				// Shows the first group left, or an empty list when none is, so nothing of the
				// deleted group stays to be saved.
				bool flag2 = this.comboBox1.Items.Count > 0;

				if (flag2)

				{
					this.comboBox1.SelectedIndex = 0;
				}

				else

				{
					this.listView1.Items.Clear();
				}
			}
		}

		/// <summary>
		/// Asks for a group name. An empty answer, which InputBox also returns on cancel, does
		/// nothing, and a name that already exists as a file in dat is refused.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)

		{
			string text = Microsoft.VisualBasic.Interaction.InputBox("请输入分组名称", "提示", "", -1, -1);

			bool flag = text != "";

			if (flag)

			{
				bool flag2 = !文件目录.文件_文件是否存在(system.取运行目录() + "dat\\" + text + ".txt");

				if (flag2)

				{
					// The new file starts with the text 123, so selecting the group below loads
					// that as its first entry; the add panel then opens.
					system.file_write("123", system.取运行目录() + "dat\\" + text + ".txt");

					this.comboBox1.Items.Add(text);

					this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;

					this.panel新增.Visible = true;
				}

				else

				{
					MessageBox.Show("分类名称重复 请重新输入", "提示");
				}
			}
		}

		private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			base.Close();
		}

		private void notifyIcon1_Click(object sender, EventArgs e)

		{
			base.Visible = true;
		}

		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)

		{
			base.Focus();

			base.TopMost = true;

			base.TopMost = false;
		}

		/// <summary>
		/// Sets the stop flag on zenretix_vip.vip and, for a free account, shows Form_add modally
		/// before the window leaves the clipboard chain.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)

		{
			zenretix_vip.vip.stop = true;

			bool flag = zenretix_vip.vip.user_type == "免费版";

			if (flag)

			{
				蓝牛网络验证系统.Form_add form_add = new 蓝牛网络验证系统.Form_add();

				form_add.ShowDialog();
			}

			// Leaves the clipboard viewer chain, joining the viewers before and after this window.
			Form1.ChangeClipboardChain(base.Handle, this.NextClipHwnd);

			// Disposing the tray icon removes it from the notification area when the form closes.
			this.notifyIcon1.Dispose();
		}

		private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			蓝牛网络验证系统.Form_关于 form_关于 = new 蓝牛网络验证系统.Form_关于();

			form_关于.Show();
		}

		private void 捐赠ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			蓝牛网络验证系统.Form_add form_add = new 蓝牛网络验证系统.Form_add();

			form_add.Show();
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)

		{
			Clipboard.Clear();
		}

		/// <summary>
		/// Clears only the record list. The clipboard keeps its text, and copying the same text
		/// again records it anew because the list is empty.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)

		{
			this.listView2.Items.Clear();
		}

		private void button5_Click(object sender, EventArgs e)

		{
		}

		/// <summary>
		/// Shows Form_Admin modally, then refreshes the account line the same way ver does.
		/// </summary>
		private void textBox1_Click(object sender, EventArgs e)

		{
			蓝牛网络验证系统.Form_Admin form_Admin = new 蓝牛网络验证系统.Form_Admin();

			form_Admin.ShowDialog();

			bool flag = zenretix_vip.vip.user_type == "免费版";

			if (flag)

			{
				this.textBox1.Text = "帐号：" + zenretix_vip.vip.user_type + " 点击登陆";
			}

			else

			{
				this.textBox1.Text = "帐号：" + zenretix_vip.vip.user_name + " 切换帐号";
			}
		}

		private void textBox1_TextChanged(object sender, EventArgs e)

		{
		}

		private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			this.panel新增.Visible = true;
		}

		/// <summary>
		/// Shrinks listView1 from 380 to 292 pixels, so it ends at y 351 and uncovers textBox10 (y
		/// 355) and button修改 (y 413) below it.
		/// </summary>
		private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			this.listView1.Size = new Size(269, 292);
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			this.GG列表删除();
		}

		/// <summary>
		/// Appends each selected clipboard record to the end of the current group and saves; the
		/// save and the notice also happen with nothing selected.
		/// </summary>
		private void 加入列表ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			for (int i = 0; i < this.listView2.SelectedItems.Count; i++)

			{
				ListViewItem listViewItem = new ListViewItem();

				listViewItem.Text = (this.listView1.Items.Count + 1).ToString();

				listViewItem.SubItems.Add(this.listView2.SelectedItems[i].SubItems[1].Text);

				this.listView1.Items.Add(listViewItem);
			}

			this.GG项目保存();

			MessageBox.Show("已加入列表", "提示");
		}

		/// <summary>
		/// Sets each row's first column to its 1-based position.
		/// </summary>
		private void GG列表序号整理(ListView lv)

		{
			for (int i = 0; i < lv.Items.Count; i++)

			{
				lv.Items[i].Text = (i + 1).ToString();
			}
		}

		private void button增加_Click(object sender, EventArgs e)

		{
			bool flag = this.textBox2.Text != "";

			if (flag)

			{
				// 单条 (index 0) adds the whole text as one entry.
				bool flag2 = this.comboBox2.SelectedIndex == 0;

				if (flag2)

				{
					ListViewItem listViewItem = new ListViewItem();

					listViewItem.Text = (this.listView1.Items.Count + 1).ToString();

					listViewItem.SubItems.Add(this.textBox2.Text);

					this.listView1.Items.Add(listViewItem);

					this.GG项目保存();
				}

				else

				{
					string text = this.comboBox3.Text;

					// The separator is typed or picked in comboBox3, and "换行符" stands for a line
					// break. The separator is taken literally.
					text = text.Replace("换行符", Environment.NewLine);

					// With 换行符 chosen, "a\r\nb\r\n\r\nc" gives a, b, an empty row and c. The empty
					// row is saved as two adjacent separators and is dropped by Read_分组内容 when the
					// group is reloaded.
					string[] array = Regex.Split(this.textBox2.Text, Regex.Escape(text));

					for (int i = 0; i < array.Length; i++)

					{
						ListViewItem listViewItem2 = new ListViewItem();

						listViewItem2.Text = (this.listView1.Items.Count + 1).ToString();

						listViewItem2.SubItems.Add(array[i]);

						this.listView1.Items.Add(listViewItem2);
					}

					this.GG项目保存();
				}
			}

			// The panel closes and its text is cleared whether or not anything was added.
			this.textBox2.Text = "";

			this.panel新增.Visible = false;
		}

		/// <summary>
		/// Height 292 means the edit area is showing (修改ToolStripMenuItem_Click), so 增加 is disabled
		/// then; 修改 and 删除 need a selected row.
		/// </summary>
		private void contextMenuStrip文本列表_Opening(object sender, CancelEventArgs e)

		{
			bool flag = this.listView1.Size.Height == 292;

			if (flag)

			{
				this.添加ToolStripMenuItem.Enabled = false;
			}

			else

			{
				this.添加ToolStripMenuItem.Enabled = true;
			}

			bool flag2 = this.listView1.SelectedItems.Count < 1;

			if (flag2)

			{
				this.修改ToolStripMenuItem.Enabled = false;

				this.删除ToolStripMenuItem.Enabled = false;
			}

			else

			{
				this.修改ToolStripMenuItem.Enabled = true;

				this.删除ToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// The separator box only matters for 批量, so it is disabled for 单条 (index 0).
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)

		{
			bool flag = this.comboBox2.SelectedIndex == 0;

			if (flag)

			{
				this.comboBox3.Enabled = false;
			}

			else

			{
				this.comboBox3.Enabled = true;
			}
		}

		private void button2_Click_2(object sender, EventArgs e)

		{
			this.textBox2.Text = "";

			this.panel新增.Visible = false;
		}

		/// <summary>
		/// Removes selected records from the last to the first and renumbers after each removal.
		/// </summary>
		private void 删除选项ToolStripMenuItem_Click(object sender, EventArgs e)

		{
			bool flag = this.listView2.SelectedItems.Count > 0;

			if (flag)

			{
				for (int i = this.listView2.SelectedItems.Count - 1; i > -1; i--)

				{
					this.listView2.Items.Remove(this.listView2.SelectedItems[i]);

					this.GG列表序号整理(this.listView2);
				}
			}
		}

		/// <summary>
		/// Position of the last ordered paste (Ctrl+T); 0 means the next press pastes entry 1.
		/// Ctrl+Q, Ctrl+K, Ctrl+L and Ctrl+R reset it.
		/// </summary>
		private int G_index;

		/// <summary>
		/// Next window in the clipboard viewer chain, set from SetClipboardViewer and updated by
		/// WM_CHANGECBCHAIN.
		/// </summary>
		private IntPtr NextClipHwnd;

		/// <summary>
		/// WM_DRAWCLIPBOARD (0x308) and WM_CHANGECBCHAIN (0x30D), written in decimal.
		/// </summary>
		private const int WM_DRAWCLIPBOARD = 776;

		private const int WM_CHANGECBCHAIN = 781;

		/// <summary>
		/// Source list for the paste hotkeys: 1 is the group list listView1, 2 the clipboard
		/// records listView2.
		/// </summary>
		private int g_内容列表 = 1;

		/// <summary>
		/// False only while WndProc handles a hotkey; clipboard changes are recorded only while it
		/// is true.
		/// </summary>
		private bool g_pass = true;
	}
}
