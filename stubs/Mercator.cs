// Stand-in for the host ERP program that loads the panel: only its ribbon container, the ribbon
// message event and the Stop message that the panel uses. The real host is not to be had here.
using System;
using System.Windows.Forms;

namespace Mercator
{
    public delegate void RibbonCustomMessageHandler(object sender, RibbonCustomMessageArgs e);

    public class RibbonCustomMessageArgs : EventArgs
    {
        public RibbonCustomMessageArgs(string ribbonCustomMessage)
        {
            RibbonCustomMessage = ribbonCustomMessage;
        }

        public string RibbonCustomMessage { get; private set; }
    }

    public class RibbonCustomContainer : UserControl
    {
        public string PanelText { get; set; }

        public event RibbonCustomMessageHandler RibbonCustomMessage;

        // The host's side: hands the panel a ribbon message.
        public void SendRibbonCustomMessage(string message)
        {
            if (RibbonCustomMessage != null)
                RibbonCustomMessage(this, new RibbonCustomMessageArgs(message));
        }
    }
}

namespace MercatorPriv
{
    public class MercatorApi
    {
        public static readonly MercatorApi Api = new MercatorApi();

        // The host shows its stop message to the user; here it goes to standard error.
        public void Stop(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
