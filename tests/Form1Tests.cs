/*
 * Drives Form1 end to end through reflection. Each test writes group files into the dat folder,
 * shows the form, then works its private controls, menu items and WndProc, and checks the lists,
 * the saved files, the clipboard and the text of any modal window. Start resets the folder and
 * waits for the account line. Dialogs answers the modal windows an action opens, so the test
 * thread is never stuck in one, and Dispose closes the form the same way. Group files hold their
 * entries joined by <LN>. All tests share the dat folder and the system clipboard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 复制粘贴助手;

// Tests through Form1 as Program starts it, on group files written into the dat folder beside
// the program.
public class Form1Tests : IDisposable
{
    /// <summary>
    /// The folder must already exist, since Start lists its files before writing any.
    /// </summary>
    static readonly string Dat = AppDomain.CurrentDomain.BaseDirectory + "dat" + Path.DirectorySeparatorChar;
    /// <summary>
    /// Start sets this and Dispose closes it; Get reads private fields from this instance.
    /// </summary>
    Form1 form;

    // Writes the groups as name, content pairs, then shows Form1 and waits for its account line.
    List<string> Start(params string[] groups)
    {
        // Files from an earlier test are removed first. Called with no groups, Start leaves the
        // folder empty, which the last check of the DeleteGroup test relies on.
        foreach (string file in Directory.GetFiles(Dat))
            File.Delete(file);
        // Arguments are taken in pairs, so their count must be even: Start("a", "x<LN>y") writes
        // a.txt holding x<LN>y.
        for (int i = 0; i < groups.Length; i += 2)
            File.WriteAllText(Dat + groups[i] + ".txt", groups[i + 1]);
        form = new Form1();
        // Show runs inside Dialogs, so any message box raised while loading, such as the
        // five-group notice, is recorded and closed instead of blocking.
        List<string> said = Dialogs(() => form.Show());
        // Polls up to 100 times at 20 ms, about two seconds, pumping messages so queued UI work
        // can fill textBox1. The loop stops once the box has text, and a timeout falls through
        // without failing.
        for (int i = 0; i < 100 && Get<TextBox>("textBox1").Text == ""; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return said;
    }

    public void Dispose()
    {
        // xUnit calls this after each test and skips a form a test already closed; closing runs
        // under Dialogs so any window it opens is answered.
        if (form != null && !form.IsDisposed)
            Dialogs(() => form.Close());
    }

    // Runs action while a timer on the UI thread answers each modal window: with fill, types it
    // into the window's text box and presses OK, else closes it. Returns what the windows said.
    static List<string> Dialogs(Action action, string fill = null)
    {
        List<string> said = new List<string>();
        // A Forms timer ticks on the UI thread, so it still fires inside the nested message loop
        // of a modal window that action is waiting on.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // ToList takes a snapshot because closing a dialog changes OpenForms during the loop;
            // only modal forms count, so Form1 itself is left alone.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // A dialog type with a private msgbox_text field reports that field's value, any
                // other reports its title, so an input prompt yields 提示.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                said.Add(message == null ? dialog.Text : (string)message.GetValue(dialog));
                TextBox box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
                // A window with a text box is filled and confirmed only when fill is given; every
                // other window, including a prompt with no fill, is just closed, which is how a
                // test cancels a prompt.
                if (fill != null && box != null)
                {
                    box.Text = fill;
                    // First throws when no button reads OK, which fails the test.
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
                else
                    dialog.Close();
            }
        };
        timer.Start();
        // The timer stops even when action throws, so no stale handler answers a later test's
        // windows.
        try { action(); }
        finally { timer.Stop(); }
        return said;
    }

    T Get<T>(string name)
    {
        // Reads a private Form1 field by its designer name; a wrong name makes GetField return
        // null and this line throw.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Raise(Control control, string handler, EventArgs args)
    {
        // Invokes a protected On... method such as OnClick, which raises the control's event just
        // as user input would.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
    }

    void Send(int msg, int wParam)
    {
        // Calls WndProc directly, so the message is handled at once on the test thread instead of
        // waiting in the queue.
        object[] args = { Message.Create(form.Handle, msg, (IntPtr)wParam, IntPtr.Zero) };
        typeof(Form1).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    // Copies text as another program would; the clipboard viewer is told with WM_DRAWCLIPBOARD.
    void Copy(string text)
    {
        Clipboard.SetText(text);
        Send(776, 0);
    }

    static string[] Rows(ListView list)
    {
        // Joins the first two columns with a space, so row 1 holding x reads "1 x"; each row needs
        // at least one subitem after its text.
        return list.Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text).ToArray();
    }

    string[] Entries => Rows(Get<ListView>("listView1"));

    static string Saved(string group) => File.ReadAllText(Dat + group + ".txt");

    [Fact]
    public void Start_ListsGroupsAndFirstGroupsEntriesAsFreeAccount()
    {
        // An empty result means no window opened while starting.
        Assert.Empty(Start("a", "x<LN>y", "b", "z"));
        Assert.Equal(new object[] { "a", "b" }, Get<ComboBox>("comboBox1").Items.Cast<object>());
        Assert.Equal(new[] { "1 x", "2 y" }, Entries);
        Assert.Equal("帐号：免费版 点击登陆", Get<TextBox>("textBox1").Text);
        Assert.Equal("蓝牛复制粘贴助手 v6.00", Get<Label>("label3").Text);
    }

    [Fact]
    public void Start_FreeAccountListsFiveGroups()
    {
        // Six groups are written, but only five are listed, with one notice.
        Assert.Equal(new[] { "免费版只支持5个分组" }, Start("1", "", "2", "", "3", "", "4", "", "5", "", "6", ""));
        Assert.Equal(5, Get<ComboBox>("comboBox1").Items.Count);
    }

    [Fact]
    public void SwitchGroup_ListsItsEntriesNumberedByRow()
    {
        // The empty entry between the two <LN> marks is left out, so q is numbered 2.
        Start("a", "x", "b", "p<LN><LN>q");
        Get<ComboBox>("comboBox1").SelectedIndex = 1;
        Assert.Equal(new[] { "1 p", "2 q" }, Entries);
    }

    [Fact]
    public void AddGroup_MakesFileOrRefusesRepeatedName()
    {
        Start("a", "x");
        // The new group's file starts out holding 123, and the add panel opens.
        Dialogs(() => Get<Button>("button4").PerformClick(), "新组");
        Assert.Equal("123", Saved("新组"));
        Assert.Equal("新组", Get<ComboBox>("comboBox1").Text);
        Assert.True(Get<Panel>("panel新增").Visible);

        // A repeated name yields the prompt title and then the refusal. A prompt closed without
        // text adds nothing, so two groups and two files remain.
        Assert.Equal(new[] { "提示", "分类名称重复 请重新输入" }, Dialogs(() => Get<Button>("button4").PerformClick(), "a"));
        Assert.Equal(new[] { "提示" }, Dialogs(() => Get<Button>("button4").PerformClick()));
        Assert.Equal(2, Get<ComboBox>("comboBox1").Items.Count);
        Assert.Equal(2, Directory.GetFiles(Dat).Length);
    }

    [Fact]
    public void DeleteGroup_DeletesFileAndComboEntryAndShowsNextGroup()
    {
        Start("a", "x", "b", "y");
        // Deleting the current group moves to the next one; pressing again with no group left
        // empties the list.
        Get<Button>("button1").PerformClick();
        Assert.False(File.Exists(Dat + "a.txt"));
        Assert.Equal(new object[] { "b" }, Get<ComboBox>("comboBox1").Items.Cast<object>());
        Assert.Equal("b", Get<ComboBox>("comboBox1").Text);
        Assert.Equal(new[] { "1 y" }, Entries);
        Get<Button>("button1").PerformClick();
        Assert.Empty(Entries);

        Dialogs(() => form.Close());
        // A restart with no group files opens no window.
        Assert.Empty(Start());
    }

    [Fact]
    public void AddEntries_OneOrSplitOnLineBreakOrTypedSeparator()
    {
        Start("a", "x");
        Action<string> add = text =>
        {
            Get<ToolStripMenuItem>("添加ToolStripMenuItem").PerformClick();
            Assert.True(Get<Panel>("panel新增").Visible);
            Get<TextBox>("textBox2").Text = text;
            Get<Button>("button增加").PerformClick();
            Assert.False(Get<Panel>("panel新增").Visible);
        };
        // With the default separator choice, one|two stays a single entry.
        add("one|two");
        Get<ComboBox>("comboBox2").SelectedIndex = 1;
        // Choice 1 splits on line breaks, so three entries are added.
        add(string.Join(Environment.NewLine, "l1", "l2", "l3"));
        // A typed | splits on itself; the empty text after it adds nothing, leaving seven entries.
        Get<ComboBox>("comboBox3").Text = "|";
        add("p|q");
        add("");
        Assert.Equal("x<LN>one|two<LN>l1<LN>l2<LN>l3<LN>p<LN>q", Saved("a"));
        Assert.Equal("7 q", Entries.Last());

        Get<ToolStripMenuItem>("添加ToolStripMenuItem").PerformClick();
        // button2 hides the panel without adding.
        Get<Button>("button2").PerformClick();
        Assert.False(Get<Panel>("panel新增").Visible);
    }

    [Fact]
    public void Editor_ChangesSelectedEntryOrAddsWithNothingSelected()
    {
        Start("a", "x<LN>y");
        ListView list = Get<ListView>("listView1");
        list.Items[1].Selected = true;
        Get<ToolStripMenuItem>("修改ToolStripMenuItem").PerformClick();
        // The list shrinks to 292 while the editor is shown and returns to 380 after saving.
        Assert.Equal(292, list.Height);
        Assert.Equal("y", Get<TextBox>("textBox10").Text);
        Get<TextBox>("textBox10").Text = "changed";
        Get<Button>("button修改").PerformClick();
        Assert.Equal(380, list.Height);
        Assert.Equal("x<LN>changed", Saved("a"));

        list.SelectedItems.Clear();
        // With nothing selected the button reads 添加 and appends instead of replacing.
        Assert.Equal("添加", Get<Button>("button修改").Text);
        Get<TextBox>("textBox10").Text = "new";
        Get<Button>("button修改").PerformClick();
        Assert.Equal(new[] { "1 x", "2 changed", "3 new" }, Entries);
        Assert.Equal("x<LN>changed<LN>new", Saved("a"));
    }

    [Fact]
    public void DeleteEntries_RenumbersAndSaves()
    {
        Start("a", "x<LN>y<LN>z");
        ListView list = Get<ListView>("listView1");
        list.Items[0].Selected = true;
        list.Items[1].Selected = true;
        // Rows 1 and 2 go, and z is renumbered 1.
        Get<ToolStripMenuItem>("删除ToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "1 z" }, Entries);
        Assert.Equal("z", Saved("a"));
    }

    [Fact]
    public void DoubleClick_CopiesEntryAndAutoPastes()
    {
        Start("a", "x<LN>y");
        ListView list = Get<ListView>("listView1");
        list.Items[1].Selected = true;
        Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        Assert.Equal("y", Clipboard.GetText());
    }

    [Fact]
    public void ClipboardHistory_AddsNewTextOnTopOnce()
    {
        Start("a", "x");
        Copy("first");
        Copy("second");
        // Copying the same text again adds no row; the newest row is on top.
        Copy("second");
        Assert.Equal(new[] { "1 second", "2 first" }, Rows(Get<ListView>("listView2")));
    }

    [Fact]
    public void HistoryMenu_AddsToGroupRemovesAndClears()
    {
        Start("a", "x");
        ListView history = Get<ListView>("listView2");
        Get<TabControl>("tabControl1").SelectedIndex = 1;
        Copy("h1");
        Copy("h2");
        Copy("h3");
        history.Items[0].Selected = true;
        Assert.Equal(new[] { "已加入列表" }, Dialogs(() => Get<ToolStripMenuItem>("加入列表ToolStripMenuItem").PerformClick()));
        Assert.Equal("x<LN>h3", Saved("a"));

        Get<ToolStripMenuItem>("删除选项ToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "1 h2", "2 h1" }, Rows(history));
        // toolStripMenuItem1 clears the history, and toolStripMenuItem2 then empties the
        // clipboard.
        Get<ToolStripMenuItem>("toolStripMenuItem1").PerformClick();
        Assert.Empty(history.Items);
        Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
        Assert.False(Clipboard.ContainsText());
    }

    [Fact]
    public void HotkeyN_PastesEntryN()
    {
        Start("a", "x<LN><LN>y");
        // 786 is WM_HOTKEY; id 2 copies entry 2, here y, because the empty line is not an entry.
        Send(786, 2);
        Assert.Equal("y", Clipboard.GetText());
    }

    [Fact]
    public void HotkeyT_PastesInOrderAndR_StartsOver()
    {
        Start("a", "x<LN>y");
        // Each press of id 210 copies the next entry. The press after the last entry shows the
        // wrap notice, the next one copies x again, and id 211 starts over from the first entry.
        Send(786, 210);
        Assert.Equal("x", Clipboard.GetText());
        Send(786, 210);
        Assert.Equal("y", Clipboard.GetText());
        Assert.Equal(new[] { "分组列表已经最后一条信息了 已自动切换到第一条" }, Dialogs(() => Send(786, 210)));
        Send(786, 210);
        Assert.Equal("x", Clipboard.GetText());
        Send(786, 211);
        Send(786, 210);
        Assert.Equal("x", Clipboard.GetText());
    }

    [Fact]
    public void HotkeyQ_SwitchesToHistoryAndBack()
    {
        Start("a", "x");
        Copy("h");
        // Id 100 switches label1 to clipboard mode, where id 1 copies history row 1 instead of
        // group entry 1.
        Send(786, 100);
        Assert.Equal("剪贴板模式", Get<Label>("label1").Text);
        Clipboard.SetText("other");
        Send(786, 1);
        Assert.Equal("h", Clipboard.GetText());
        Send(786, 100);
        Assert.Equal("分组模式", Get<Label>("label1").Text);
    }

    [Fact]
    public void HotkeysKL_MoveGroupWithinBounds()
    {
        Start("a", "x", "b", "y");
        ComboBox groups = Get<ComboBox>("comboBox1");
        // Id 200 on the first group and a second id 201 on the last leave the index where it is.
        Send(786, 200);
        Assert.Equal(0, groups.SelectedIndex);
        Send(786, 201);
        Send(786, 201);
        Assert.Equal(1, groups.SelectedIndex);
        Assert.Equal(new[] { "1 y" }, Entries);
        Send(786, 200);
        Assert.Equal(0, groups.SelectedIndex);
    }

    [Fact]
    public void AltB_HidesAndShows()
    {
        Start("a", "x");
        // Id 212 hides a shown form and shows a hidden one, and the form is not left on top.
        Send(786, 212);
        Assert.False(form.Visible);
        Send(786, 212);
        Assert.True(form.Visible);
        Assert.False(form.TopMost);
    }

    [Fact]
    public void WindowOnTop_FollowsCheckbox()
    {
        Start("a", "x");
        Get<CheckBox>("checkBox2").Checked = true;
        Assert.True(form.TopMost);
        Get<CheckBox>("checkBox2").Checked = false;
        Assert.False(form.TopMost);
    }

    [Fact]
    public void TrayExit_ShowsDonationWindowAndCloses()
    {
        Start("a", "x");
        // The exit item opens the donation window and then disposes the form.
        Assert.Equal(new[] { "捐赠" }, Dialogs(() => Get<ToolStripMenuItem>("退出ToolStripMenuItem").PerformClick()));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void AccountLine_StaysFreeAfterSignIn()
    {
        Start("a", "x");
        // Cleared first, so the check sees text put back after the sign-in window closes.
        Get<TextBox>("textBox1").Text = "";
        Assert.Equal(new[] { "登陆" }, Dialogs(() => Raise(Get<TextBox>("textBox1"), "OnClick", EventArgs.Empty)));
        Assert.Equal("帐号：免费版 点击登陆", Get<TextBox>("textBox1").Text);
    }

    [Fact]
    public void SecondStart_SaysAlreadyRunning()
    {
        // Holding a mutex named after the product makes Main report one window ending in 已经在运行了
        // and return.
        using (new Mutex(true, Application.ProductName))
        {
            List<string> said = Dialogs(Program.Main);
            Assert.Single(said);
            Assert.EndsWith("已经在运行了", said[0]);
        }
    }
}
