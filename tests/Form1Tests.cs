/*
 * xUnit tests that start the app through Form1.Main and check its live window. RunMain subscribes
 * once to Application.Idle, so the job runs after the first form is shown and the message loop is
 * idle. The job gets that form and the control found as Button1, and the form is then closed,
 * which RunMain relies on for Main to return. Exceptions from the job are captured inside the loop
 * and rethrown afterwards, so a failed assertion fails the test.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication10
{
    public class Form1Tests
    {
        // Runs the real Form1.Main; once its window is up, does the job on it and closes it.
        static void RunMain(Action<Form1, Button> job)
        {
            ExceptionDispatchInfo error = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // Unsubscribe first: Idle fires again during the job and after the close, and the
                // job must run only once.
                Application.Idle -= idle;
                var form = (Form1)Application.OpenForms[0];
                try
                {
                    job(form, (Button)form.Controls.Find("Button1", true)[0]);
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
                // Closed even when the job throws; otherwise Main would not return.
                form.Close();
            };
            Application.Idle += idle;
            Form1.Main();
            // Rethrowing through ExceptionDispatchInfo keeps the assertion's original stack trace.
            error?.Throw();
        }

        [Fact]
        public void MainShowsMdiWindowWithButtonOnLeftPanel()
        {
            RunMain((form, button) =>
            {
                Assert.True(form.Visible);
                Assert.True(form.IsMdiContainer);
                Assert.Equal("Panel1", button.Parent.Name);
                Assert.Equal(DockStyle.Left, button.Parent.Dock);
            });
        }

        [Fact]
        public void Button1OpensOneForm2AsMdiChild()
        {
            RunMain((form, button) =>
            {
                button.PerformClick();
                // The second click checks that an open Form2 is reused rather than duplicated.
                button.PerformClick();
                var child = Assert.Single(form.MdiChildren);
                Assert.IsType<Form2>(child);
                Assert.True(child.Visible);
                // With another child over it, a click brings the open Form2 to front.
                new Form { MdiParent = form }.Show();
                button.PerformClick();
                Assert.Same(child, form.ActiveMdiChild);
            });
        }

        [Fact]
        public void Button1MakesNewForm2OnceClosed()
        {
            RunMain((form, button) =>
            {
                button.PerformClick();
                var closed = form.MdiChildren[0];
                closed.Close();
                // Processing pending messages lets the close finish, so the form is disposed
                // before the check.
                Application.DoEvents();
                Assert.True(closed.IsDisposed);
                button.PerformClick();
                var child = Assert.Single(form.MdiChildren);
                Assert.NotSame(closed, child);
                Assert.True(child.Visible);
            });
        }
    }
}
