/*
 * Centres the next standard Windows dialog over an owner form. The constructor posts findDialog to
 * the owner's message loop. That call runs only once the loop pumps messages, such as while a
 * modal dialog is open, so the instance must exist before the dialog is shown. findDialog
 * enumerates the current thread's windows, and checkWindow moves the first one with class
 * "#32770". If none is found, findDialog posts itself again, up to ten tries, and Dispose stops
 * any further tries.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace GSMConf
{
	internal class CenterWinDialog : IDisposable
	{
		private readonly Form mOwner;
		/// <summary>
		/// Counts retries; Dispose sets it to -1 so pending calls return at once.
		/// </summary>
		private int mTries;

		public CenterWinDialog(Form owner)
		{
			mOwner = owner;
			owner.BeginInvoke(new MethodInvoker(findDialog));
		}

		public void Dispose()
		{
			mTries = -1;
		}

		private void findDialog()
		{
			if (mTries < 0) return;
			// Enumerate windows to find the dialog
			EnumThreadWndProc callback = checkWindow;
			// True means enumeration ran to the end, meaning no dialog was found yet.
			if (EnumThreadWindows(GetCurrentThreadId(), callback, IntPtr.Zero))
				if (++mTries < 10)
					mOwner.BeginInvoke(new MethodInvoker(findDialog));
		}

		private bool checkWindow(IntPtr hWnd, IntPtr lp)
		{
			// Checks if <hWnd> is a dialog
			var sb = new StringBuilder(260);
			GetClassName(hWnd, sb, sb.Capacity);
			// Returning true keeps the enumeration going past non-dialog windows.
			if (sb.ToString() != "#32770") return true;
			// Got it
			var frmRect = new Rectangle(mOwner.Location, mOwner.Size);
			RECT dlgRect;
			GetWindowRect(hWnd, out dlgRect);
			// Example: owner left 100 and width 800, dialog width 300, gives x = 100 + (800 - 300)
			// / 2 = 350.
			MoveWindow(hWnd,
				frmRect.Left + (frmRect.Width - dlgRect.Right + dlgRect.Left) / 2,
				frmRect.Top + (frmRect.Height - dlgRect.Bottom + dlgRect.Top) / 2,
				dlgRect.Right - dlgRect.Left, dlgRect.Bottom - dlgRect.Top, true);
			// Returning false stops the enumeration, so only the first dialog found is moved.
			return false;
		}

		private delegate bool EnumThreadWndProc(IntPtr hWnd, IntPtr lp);

		[DllImport("user32.dll")]
		private static extern bool EnumThreadWindows(int tid, EnumThreadWndProc callback, IntPtr lp);

		[DllImport("kernel32.dll")]
		private static extern int GetCurrentThreadId();

		[DllImport("user32.dll")]
		private static extern int GetClassName(IntPtr hWnd, StringBuilder buffer, int buflen);

		[DllImport("user32.dll")]
		private static extern bool GetWindowRect(IntPtr hWnd, out RECT rc);

		[DllImport("user32.dll")]
		private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int w, int h, bool repaint);

		private struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}
	}
}
