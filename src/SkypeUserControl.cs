/*
 * Runs a Skype call panel: the constructor creates the Skype COM object and listens for call
 * status changes, a ribbon message places a call, and clicking the hang-up picture finishes it.
 * The call field holds the current call and is shared by all three paths. Status events set or
 * clear that field and enable or disable the hang-up picture, and its EnabledChanged handler then
 * swaps the picture's image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Mercator;
using MercatorPriv;
using SKYPE4COMLib;



namespace SkypePanel
{
    public partial class SkypeUserControl : RibbonCustomContainer
    {
        private SKYPE4COMLib.Skype skype;
        private SKYPE4COMLib.Call call;

        public SkypeUserControl()
        {
            InitializeComponent();
            this.skype = new SKYPE4COMLib.Skype();
            this.skype.CallStatus += new SKYPE4COMLib.CallStatusEventHandler(this.skype_CallStatus);
        }

        private void skype_CallStatus(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallStatus Status)
        {
            // Ending statuses clear the current call and disable hang-up. Any other status stores
            // the event's call as current, so a call placed elsewhere can be hung up too.
            if (Status == TCallStatus.clsBusy
            || Status == TCallStatus.clsCancelled
            || Status == TCallStatus.clsFailed
            || Status == TCallStatus.clsFinished
            || Status == TCallStatus.clsMissed
            || Status == TCallStatus.clsRefused)
            {
                call = null;
                this.pictureBoxEndCall.Enabled = false;
            }
            else
            {
                call = pCall;
                this.pictureBoxEndCall.Enabled = true;
            }

            // Drops the first three characters of the status name, so clsFinished shows as
            // "Finished" after the partner handle.
            this.labelStatus.Text = pCall.PartnerHandle + " - " + Status.ToString().Substring(3, Status.ToString().Length - 3);
        }

        public void SkypeUserControl_RibbonCustomMessage(object sender, RibbonCustomMessageArgs e)
        {
            // Length above 10 requires at least one character after the prefix, so "SkypeCall=abc"
            // dials "abc".
            if( e.RibbonCustomMessage.Length > 10
            && e.RibbonCustomMessage.Substring(0,10) == "SkypeCall=" )
            {
                try
                {
                    call = skype.PlaceCall(e.RibbonCustomMessage.Substring(10, e.RibbonCustomMessage.Length - 10), null, null, null);
                }
                catch (Exception ex)
                {
                    // On failure the error is passed to Stop, and call keeps its previous value.
                    MercatorApi.Api.Stop(ex.Message );
                }
            }
        }

        private void pictureBoxEndCall_Click(object sender, EventArgs e)
        {
            MouseEventArgs mea = e as MouseEventArgs;

            
            // x: 8,108 , y:7,28
            if( mea.X >= 8 && mea.X <= 108 && mea.Y >= 7 && mea.Y <= 28 )
            {
                // Only clicks inside the rectangle noted above reach here. With no current call,
                // nothing happens.
                if (call != null)
                {
                    try
                    {
                        call.Finish();
                    }
                    catch (Exception ex)
                    {
                        MercatorApi.Api.Stop(ex.Message);
                        return;
                    }
                    // Cleared once Finish is accepted; when it throws, the call may still run, so
                    // the panel keeps it and hang-up stays enabled.
                    call = null;

                    this.pictureBoxEndCall.Enabled = false;
                }
            }

        }

        private void pictureBoxEndCall_EnabledChanged(object sender, EventArgs e)
        {
            Image replaced = this.pictureBoxEndCall.Image;
            if (this.pictureBoxEndCall.Enabled)
                this.pictureBoxEndCall.Image = global::SkypePanel.Properties.Resources.endcall_enabled;
            else
                this.pictureBoxEndCall.Image = global::SkypePanel.Properties.Resources.endcall_disabled;
            // The old image is disposed only after the new one is assigned, so the box never shows
            // a disposed image.
            replaced.Dispose();
        }
    }
}
