// Stand-in for the ActiveLock 1.8 licence control (Axactivelock1884.AxActiveLock, an ActiveX control that
// cannot be had here). It always refuses: RegisteredUser is false and no registration ever succeeds.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Axactivelock1884
{
    public class __ActiveLock_RegistrationEvent : EventArgs
    {
        public bool wasSuccessful;
    }

    public delegate void __ActiveLock_RegistrationEventHandler(object sender, __ActiveLock_RegistrationEvent e);

    public class AxActiveLock : Control, ISupportInitialize
    {
        public event __ActiveLock_RegistrationEventHandler Registration;

        public AxHost.State OcxState { get; set; }

        public int Counter
        {
            get { return 0; }
        }

        public int UsedDays
        {
            get { return 0; }
        }

        public DateTime LastRunDate
        {
            get { return DateTime.MinValue; }
        }

        public bool RegisteredUser
        {
            get { return false; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
