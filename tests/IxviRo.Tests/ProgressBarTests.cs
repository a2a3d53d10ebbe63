/*
 * Tests the progress window in two ways. After a sale through the server with ShowProgressBar set,
 * no frmProgressBar stays open, whether the sale completes or the close comes before the window
 * has shown. A window built directly shows its Cancel button only after the delay, and that button
 * ends the dialog.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxviRo.EftPos;
using Xunit;
using static IxviRo.Tests.Bridge;

namespace IxviRo.Tests
{
    /// <summary>
    /// Needs a display: run under Xvfb.
    /// </summary>
    public class ProgressBarTests
    {
        private static bool ProgressWindowOpen()
        {
            // Long enough for a window that was still to open to have opened.
            Thread.Sleep(2000);
            return Application.OpenForms.OfType<frmProgressBar>().Any();
        }

        [Fact]
        public void SaleWithProgressBar_IsAnswered_AndLeavesNoWindowOpen()
        {
            Assert.Matches(new Regex(@"^True\|\d+$"), Send("MELLON|12.50", true, Terminal("MELLON", EftPosType.Mellon, 8701)));
            Assert.False(ProgressWindowOpen());

            // Here the window is closed before it has opened.
            Assert.Equal("False|Δεν βρέθηκε εγκατεστημένο τερματικό Pos.", Send("MELLON|12.50", true));
            Assert.False(ProgressWindowOpen());
        }

        [Fact]
        public void CancelButton_AppearsAfterTheDelay_AndClosesTheWindow()
        {
            // A delay of 2 seconds gives a 2000 ms timer. The button is checked as hidden just
            // after showing and as visible after a further 3 seconds.
            var form = new frmProgressBar(2);
            var opened = new ManualResetEventSlim();
            form.Shown += (sender, e) => opened.Set();
            // ShowDialog runs its own message loop on a worker thread, so the test thread reads
            // the controls through Invoke.
            var shown = Task.Factory.StartNew(() => form.ShowDialog());
            var cancel = form.Controls.OfType<Button>().Single();
            Assert.True(opened.Wait(10000));
            Assert.False((bool)form.Invoke(new System.Func<bool>(() => cancel.Visible)));
            Thread.Sleep(3000);
            Assert.True((bool)form.Invoke(new System.Func<bool>(() => cancel.Visible)));

            form.Invoke(new MethodInvoker(cancel.PerformClick));
            // The click calls Close, which ends ShowDialog and so completes the task.
            Assert.True(SpinWait.SpinUntil(() => shown.IsCompleted, 5000));
        }
    }
}
