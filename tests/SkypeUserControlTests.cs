using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SkypePanel;
using Xunit;

namespace Tests
{
    public class SkypeUserControlTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test starts with an unused
        /// panel.
        /// </summary>
        private readonly SkypeUserControl panel = new SkypeUserControl();

        private Control Find(string name)
        {
            return panel.Controls[name];
        }

        // As Windows Forms raises Click for a left click at (x, y) on the end-call picture.
        private void ClickEndCall(int x, int y)
        {
            // OnClick is protected, so it is reached through reflection; the MouseEventArgs carry
            // the click position to the panel's Click handler.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find("pictureBoxEndCall"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void CallMessageDialsTheCalleeAndOtherMessagesChangeNothing()
        {
            panel.SendRibbonCustomMessage("SkypeCall=");
            panel.SendRibbonCustomMessage("Call=echo123");
            Assert.Equal("labelStatus", Find("labelStatus").Text);
            Assert.False(Find("pictureBoxEndCall").Enabled);

            panel.SendRibbonCustomMessage("SkypeCall=echo123");
            Assert.Equal("echo123 - InProgress", Find("labelStatus").Text);
            Assert.True(Find("pictureBoxEndCall").Enabled);
        }

        [Fact]
        public void CallThatCannotBePlacedGoesToTheHostsStop()
        {
            TextWriter error = Console.Error;
            StringWriter stop = new StringWriter();
            // Stop writes to standard error, so the test captures it there; the finally block
            // restores the real writer even if the send throws.
            Console.SetError(stop);
            try
            {
                panel.SendRibbonCustomMessage("SkypeCall=bad name");
            }
            finally
            {
                Console.SetError(error);
            }
            Assert.Contains("bad name", stop.ToString());
            Assert.Equal("labelStatus", Find("labelStatus").Text);
            Assert.False(Find("pictureBoxEndCall").Enabled);
        }

        [Fact]
        public void ClickInsideTheEndCallAreaFinishesTheCall()
        {
            panel.SendRibbonCustomMessage("SkypeCall=echo123");
            // The test expects (109, 20) to miss the end-call area and (108, 28) to hit it.
            ClickEndCall(109, 20);
            Assert.Equal("echo123 - InProgress", Find("labelStatus").Text);

            ClickEndCall(108, 28);
            Assert.Equal("echo123 - Finished", Find("labelStatus").Text);
            Assert.False(Find("pictureBoxEndCall").Enabled);
        }
    }
}
