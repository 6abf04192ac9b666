// Stand-in for DevExpress XtraSplashScreen and XtraWaitForm (not served by any registry): wait forms shown and closed on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait form: a small Form that shows a caption while a process runs.</summary>
    public class WaitForm : Form
    {
        public virtual void SetCaption(string caption) { Text = caption; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time; Default is the manager of the form shown, null when none is.</summary>
    public class SplashScreenManager
    {
        private readonly Form form;
        private SplashScreenManager(Form form) { this.form = form; }

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed && form.Visible; } }

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, which shows the form on the calling
        /// thread; DevExpress fades the form in and out and runs it on a thread of its own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, false);
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A splash form is already shown.");
                return;
            }
            var form = (Form)Activator.CreateInstance(splashFormType);
            form.StartPosition = parentForm != null && parentForm.Visible ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            Default = new SplashScreenManager(form);
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(false); }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No splash form is shown.");
                return;
            }
            var form = Default.form;
            Default = null;
            form.Close();
            form.Dispose();
        }

        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowForm(null, typeof(DevExpress.XtraWaitForm.WaitForm), false, false, false);
            // Caption and description are joined into one caption in this stub, unlike DevExpress,
            // which shows them as two separate texts.
            Default.SetWaitFormCaption(caption + " " + description);
        }

        public static void CloseDefaultWaitForm() { CloseForm(false); }

        public void SetWaitFormCaption(string caption)
        {
            (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption);
            form.Refresh();
        }
    }
}
