/*
 * Shows a control's handle, type name, text and screen rectangle in a label and copies the
 * rectangle to the clipboard, first for the handle given at load, then for the control under the
 * cursor on each mouse release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SpyTool {
	public class FrmSpy : Form {
		public FrmSpy(IntPtr hWndDefault, bool bFindDeepest, bool bCopyParenWindowRect) {
			Label lblInfo = new Label { Dock = DockStyle.Fill };
			void Spy(Control ctl) {
				if (ctl == null) {
					return;
				}
				Control ctlRect = bCopyParenWindowRect && ctl.Parent != null ? ctl.Parent : ctl;
				// Bounds are relative to the parent, so the parent converts them to screen
				// coordinates.
				Rectangle rc = ctlRect.Parent?.RectangleToScreen(ctlRect.Bounds) ?? ctlRect.Bounds;
				lblInfo.Text = "hWnd: " + ctl.Handle + "\nClass: " + ctl.GetType().Name + "\nText: " + ctl.Text + "\nRect: " + rc;
				Clipboard.SetText(rc.ToString());
			}
			lblInfo.MouseUp += (o, e) => {
				Point pt = Control.MousePosition;
				Control ctl = this.Bounds.Contains(pt) ? this : null;
				// Descends one child level per pass while a child lies under the point.
				while (bFindDeepest && ctl?.GetChildAtPoint(ctl.PointToClient(pt)) is Control ctlChild) {
					ctl = ctlChild;
				}
				Spy(ctl);
			};
			this.Text = "SpyTool";
			this.Controls.Add(lblInfo);
			this.Load += (o, e) => Spy(Control.FromHandle(hWndDefault));
		}
	}
}
