/*
 * Tests the entry point on a separate thread: waits for the window to appear, checks it, closes it
 * from its own thread, then confirms the thread exits.
 */
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestApplication;

namespace TestProject1
{
    /// <summary>
    ///Program 的测试：启动主窗口，再关闭它
    ///</summary>
    [TestClass()]
    public class ProgramTest
    {
        [TestMethod()]
        public void MainTest()
        {
            Thread main = new Thread(Program_Accessor.Main);
            // Windows Forms needs an STA thread, which Main's attribute gives only on a normal
            // start.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Form form = null;
            // Polls every 100 ms, up to 300 times (about 30 seconds), until a form exists with a
            // handle.
            for (int i = 0; i < 300 && (form == null || !form.IsHandleCreated); i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            }
            Assert.IsInstanceOfType(form, typeof(Form1));
            Assert.IsNotNull(Form1_Accessor.AttachShadow(form).components);

            // Invoke runs Close on the form's UI thread and needs the handle awaited above.
            form.Invoke(new MethodInvoker(form.Close));
            // Closing the form ends Application.Run, so Main should return.
            Assert.IsTrue(main.Join(10000));
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
