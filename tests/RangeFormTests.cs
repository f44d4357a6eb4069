/*
 * Drives RangeForm's private continue handler by reflection, using a range inside the allocated
 * span. The test pumps messages until the form disposes itself, then checks that the form hands
 * back the very list it was given. A watchdog thread exits the process after 60 seconds, so a
 * blocking message box cannot hang the run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ASUClient.RangeForms;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Enums;
using Xunit;

namespace ASUClient.Tests
{
    [Collection("server")]
    public class RangeFormTests
    {
        [Fact]
        public void AllocatedRangePassesTheVerificationCheckAndIsHandedBack()
        {
            var items = new List<DetailItem>
            {
                new DetailItem { StampTypeId = 1, Year = 2026, Quarter = QuarterEnum.Fourth, Begin = 50, End = 60, Count = 11 }
            };
            var form = new RangeForm(false, items);
            form.Show();

            typeof(RangeForm).GetMethod("btnContinue_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            // A refused range would wait on a message box, so a watchdog ends the run instead.
            var done = new ManualResetEvent(false);
            new Thread(() =>
            {
                if (!done.WaitOne(TimeSpan.FromSeconds(60)))
                    Environment.Exit(1);
            }) { IsBackground = true }.Start();
            // The loop ends only when the form closes itself. DoEvents lets its queued work run on
            // this thread meanwhile.
            while (!form.IsDisposed)
                Application.DoEvents();
            done.Set();

            // Same rather than Equal: the form must return the original list object.
            Assert.Same(items, form.DetailItems);
        }
    }
}
