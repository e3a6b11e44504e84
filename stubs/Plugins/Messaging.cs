// Stand-in for Xam.Plugins.Messaging (Plugin.Messaging): the device's phone dialer and mail client.
// Each call hands the device a dial or mail intent.
using System;
using Android.App;
using Android.Content;

namespace Plugin.Messaging
{
    /// <summary>
    /// Both capabilities read true here whatever the device, where the plugin itself checks what
    /// the device can do.
    /// </summary>
    public static class CrossMessaging
    {
        public static IMessaging Current { get; } = new Messaging();
    }

    public interface IMessaging
    {
        IPhoneCallTask PhoneDialer { get; }
        IEmailTask EmailMessenger { get; }
    }

    public interface IPhoneCallTask
    {
        bool CanMakePhoneCall { get; }
        void MakePhoneCall(string number, string name = null);
    }

    public interface IEmailTask
    {
        bool CanSendEmail { get; }
        void SendEmail(string to, string subject = null, string message = null);
    }

    class Messaging : IMessaging, IPhoneCallTask, IEmailTask
    {
        public IPhoneCallTask PhoneDialer => this;
        public IEmailTask EmailMessenger => this;
        public bool CanMakePhoneCall => true;
        public bool CanSendEmail => true;

        public void MakePhoneCall(string number, string name = null) =>
            Application.Context.StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + Uri.EscapeDataString(number ?? ""))));

        public void SendEmail(string to, string subject = null, string message = null) =>
            Application.Context.StartActivity(new Intent(Intent.ActionSendto,
                Android.Net.Uri.Parse("mailto:" + to + "?subject=" + Uri.EscapeDataString(subject ?? "") + "&body=" + Uri.EscapeDataString(message ?? ""))));
    }
}
