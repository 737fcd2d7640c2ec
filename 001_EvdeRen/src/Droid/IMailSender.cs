using Android.App;

namespace EvdeRen.Droid
{
    public interface IMailSender
    {
        /// <summary>
        /// Opens the mail chooser with the attachment written to external storage.
        /// </summary>
        void Send(string subject, string message, string attachment, string toEmail, Activity activity);
    }
}
