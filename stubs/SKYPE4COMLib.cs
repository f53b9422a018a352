// Stand-in for the Skype client's COM API: only the members the panel uses. There is no Skype
// client here, so a call is checked, routed and left in progress; no remote party answers.
using System;
using System.Text.RegularExpressions;

namespace SKYPE4COMLib
{
    public enum TCallStatus
    {
        clsRouting,
        clsInProgress,
        clsBusy,
        clsCancelled,
        clsFailed,
        clsFinished,
        clsMissed,
        clsRefused
    }

    public delegate void CallStatusEventHandler(Call pCall, TCallStatus Status);

    public class Skype
    {
        public event CallStatusEventHandler CallStatus;

        // Target is a Skype name or a phone number; the other targets are not used here.
        public Call PlaceCall(string Target, string Target2, string Target3, string Target4)
        {
            if (!Regex.IsMatch(Target, @"\A([A-Za-z][A-Za-z0-9.,\-_]{5,31}|\+[0-9]+)\z"))
                throw new ArgumentException("Invalid call target: " + Target);
            Call call = new Call(this, Target);
            Report(call, TCallStatus.clsRouting);
            Report(call, TCallStatus.clsInProgress);
            return call;
        }

        internal void Report(Call call, TCallStatus status)
        {
            if (CallStatus != null)
                CallStatus(call, status);
        }
    }

    public class Call
    {
        private readonly Skype skype;

        internal Call(Skype skype, string partnerHandle)
        {
            this.skype = skype;
            PartnerHandle = partnerHandle;
        }

        public string PartnerHandle { get; private set; }

        public void Finish()
        {
            skype.Report(this, TCallStatus.clsFinished);
        }
    }
}
