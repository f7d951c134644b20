using System.Threading;

namespace JaldaRo
{
    /// <summary>
    /// Shows a notice on a thread of its own, so the in-process alert (a modal window) does not hold
    /// up the caller.
    /// </summary>
    public class AsyncTask
    {
        public void SendNotification(string msg, string type, string from, string method)
        {
            Thread thread = new Thread(() => new ToastNotification().Show(msg, type, from, method));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
