/*
 * Entry point: installs handlers for UI-thread and unhandled exceptions, runs MainForm on an STA
 * thread, and ends the process after the message loop returns. Both handlers show the exception
 * message in an error box titled with the method that threw.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DormeMex
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.ThreadException += Application_ThreadException;
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
			// Ends the process even if foreground threads are still running.
			Environment.Exit(0);
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			ShowExceptionDetails(e.Exception);
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			ShowExceptionDetails(e.ExceptionObject as Exception);
			Thread.CurrentThread.Suspend();
		}

		static void ShowExceptionDetails(Exception ex)
		{
			MessageBox.Show(
				ex.Message,
				ex.TargetSite.ToString(),
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}
	}
}
