/*
 * Starts the FrmSpy form with up to three optional positional arguments: an integer window handle
 * and two booleans, which default to zero, true and false.
 */
using System;
using System.Windows.Forms;


namespace SpyTool {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(String[] strArgs) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			IntPtr hWndDefault = IntPtr.Zero;
			bool bFindDeepest = true;
			bool bCopyParenWindowRect = false;
			// An argument that fails to parse keeps its default, and arguments past the third are
			// ignored.
			for (int i = 0; i < strArgs.Length && i < 3; i++) {
				switch (i) {
					case 0:
						try {
							// Parsed as a decimal int, so "1050" gives handle 1050.
							hWndDefault = (IntPtr)int.Parse(strArgs[0]);
						}
						catch { }
						break;
					case 1:
						try {
							bFindDeepest = Convert.ToBoolean(strArgs[1]);
						}
						catch { }
						break;
					case 2:
						try {
							bCopyParenWindowRect = Convert.ToBoolean(strArgs[2]);
						}
						catch { }
						break;
				}
			}

			Application.Run(new FrmSpy(hWndDefault, bFindDeepest, bCopyParenWindowRect));
		}
	}
}
