using System;
using ZalvaNix.NET.Native;

namespace ZalvaNix.NET.Control {
  public static class Control {
    private const int WM_SETREDRAW = 0x000B;

    // http://stackoverflow.com/questions/487661/how-do-i-suspend-painting-for-a-control-and-its-children
    public static void BeginUpdate(this System.Windows.Forms.Control ctrl) {
      if (ctrl == null)
        throw new ArgumentNullException("this");
      // Turning WM_SETREDRAW off stops the control painting until EndUpdate. Reading Handle
      // creates the handle if none exists yet.
      NativeMethods.SendMessage(ctrl.Handle, WM_SETREDRAW, 0, 0);
    }

    /// <summary>
    /// This method resumes a drawing surface and forces it to be redrawn.
    /// <remarks>
    /// Use this method in conjunction with BeginUpdate; it has to be
    /// called after the update has completed, in order to resume drawing and
    /// repaint the control.
    /// </remarks>
    /// </summary>
    /// <param name="ctrl">Control to be painted</param>
    public static void EndUpdate(this System.Windows.Forms.Control ctrl) {
      if (ctrl == null)
        throw new ArgumentNullException("this");
      NativeMethods.SendMessage(ctrl.Handle, WM_SETREDRAW, 1, 0);
      // Drawing does not resume on its own once redraw is back on, so the control and its children
      // are invalidated to force a repaint.
      ctrl.Invalidate(true);
    }

  }
}
