using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ZalvaNix.NET.Control {
  /// <summary>
  /// Static wrappers over the DotNetBar MessageBoxEx. Overloads without a caption use the full name
  /// of the executing assembly, which is this library's assembly and not the calling application's.
  /// </summary>
  public static class MessageBox {
 
    /// <summary>
    /// Error MessageBox
    /// </summary>
    /// <param name="message"></param>
    public static void ErrorMB(string message) {
      // The caption is the assembly full name, so it carries name, version, culture and public key
      // token.
      ErrorMB(message, Assembly.GetExecutingAssembly().FullName);
    }

    /// <summary>
    /// Error MessageBox
    /// </summary>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void ErrorMB(string message, string caption) {
      // No owner is passed, so the dialog is not tied to a particular form.
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
    }
    /// <summary>
    /// Info MessageBox
    /// </summary>
    /// <param name="message"></param>
    public static void InfoMB(string message) {
      InfoMB(message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Info MessageBox
    /// </summary>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void InfoMB(string message, string caption) {
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
    }
    /// <summary>
    /// Alert MessageBox
    /// </summary>
    /// <param name="message"></param>
    public static void AlertMB(string message) {
      AlertMB(message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Alert MessageBox
    /// </summary>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void AlertMB(string message, string caption) {
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
    }
    /// <summary>
    /// Question MessageBox
    /// </summary>
    /// <param name="message"></param>
    public static DialogResult QuestionMB(string message) {
      // Returns only Yes or No, unless the dialog is closed in a way the box maps to another
      // result.
      return QuestionMB(message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Question MessageBox
    /// </summary>
    /// <param name="message"></param>
    /// <param name="caption"></param>

    public static DialogResult QuestionMB(string message, string caption) {
      return MessageBoxEx.Show(message, caption, MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question);
    }

    /// <summary>
    /// Error MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    public static void InvokeErrorMB(Form owner, string message) {
      InvokeErrorMB(owner, message, Assembly.GetExecutingAssembly().FullName);
    }

    /// <summary>
    /// Error MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void InvokeErrorMB(Form owner, string message, string caption) {
      // A null owner skips marshalling and shows the box on the calling thread, which is then not
      // thread safe.
      if (owner != null && owner.InvokeRequired) {
        // Invoke is synchronous, so the worker thread blocks until the user closes the box on the
        // UI thread. If the UI thread is waiting on this worker, the two threads deadlock.
        owner.Invoke(new Action<Form, string, string>(InvokeErrorMB),
                     new object[] { owner, message, caption });
        // Without this return the box would also be shown a second time, from the worker thread.
        return;
      }
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
    }
    /// <summary>
    /// Info MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    public static void InvokeInfoMB(Form owner, string message) {
      InvokeInfoMB(owner, message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Info MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void InvokeInfoMB(Form owner, string message, string caption) {
      if (owner != null && owner.InvokeRequired) {
        owner.Invoke(new Action<Form, string, string>(InvokeInfoMB),
                     new object[] { owner, message, caption });
        return;
      }
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
    }
    /// <summary>
    /// Alert MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    public static void InvokeAlertMB(Form owner, string message) {
      InvokeAlertMB(owner, message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Alert MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static void InvokeAlertMB(Form owner, string message, string caption) {
      if (owner != null && owner.InvokeRequired) {
        owner.Invoke(new Action<Form, string, string>(InvokeAlertMB),
                     new object[] { owner, message, caption });
        return;
      }
      MessageBoxEx.Show(message, caption, MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
    }
    /// <summary>
    /// Question MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    public static DialogResult InvokeQuestionMB(Form owner, string message) {
      return InvokeQuestionMB(owner, message, Assembly.GetExecutingAssembly().FullName);
    }
    /// <summary>
    /// Question MessageBox (thread safe)
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    public static DialogResult InvokeQuestionMB(Form owner, string message, string caption) {
      if (owner != null && owner.InvokeRequired) {
        // Invoke returns the delegate's result boxed as object, so it has to be unboxed back to
        // DialogResult.
        object answer = owner.Invoke(new Func<Form, string, string, DialogResult>(InvokeQuestionMB),
                     new object[] { owner, message, caption });
        // A null answer is mapped to None rather than unboxed, because unboxing null would throw.
        if (answer == null) {
          return DialogResult.None;
        }
        return (DialogResult)answer;
      }
     return MessageBoxEx.Show(message, caption, MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question);
    }

  }
}
