/*
 * Checks that the application's main form is FormMain, and turns off parallel runs for the
 * assembly, since tests here share Store.Instance.
 */
using HoopDream;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HoopDream.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Exposes the protected OnCreateMainForm and MainForm without calling Run, so no window is
        /// shown.
        /// </summary>
        private class Application : My.MyApplication
        {
            public System.Windows.Forms.Form CreateMainForm()
            {
                OnCreateMainForm();
                return MainForm;
            }
        }

        [Fact]
        public void TheMainWindowIsFormMain()
        {
            Assert.IsType<FormMain>(new Application().CreateMainForm());
        }
    }
}
