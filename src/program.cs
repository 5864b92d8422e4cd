/*
 * Starts Form1 only when no other process holds the mutex named after Application.ProductName; a
 * second start shows a notice and exits.
 */
using System;



using System.Threading;

using System.Windows.Forms;



namespace 复制粘贴助手

{
	public static class Program

	{
		[STAThread]

		public static void Main()

		{
			bool createdNew;

			Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);

			bool flag3 = createdNew;

			if (flag3)

			{
				Application.EnableVisualStyles();

				Application.SetCompatibleTextRenderingDefault(false);

				Application.Run(new Form1());

				mutex.ReleaseMutex();

				return;
			}

			MessageBox.Show("蓝牛复制粘贴助手 已经在运行了", "提示");
		}
	}
}
