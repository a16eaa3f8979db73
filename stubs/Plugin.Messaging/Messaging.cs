// Stands in for Plugin.Messaging (Android): on a phone, SendSms and MakePhoneCall hand the number over
// to the SMS and dialer apps; here the stand-in device's phone (StandIn.DevicePhone) takes each request.
using System;
using Plugin.Messaging.StandIn;

namespace Plugin.Messaging
{
    public interface ISmsTask
    {
        bool CanSendSms { get; }

        void SendSms(string recipient = null, string message = null);
    }

    public interface IPhoneCallTask
    {
        bool CanMakePhoneCall { get; }

        void MakePhoneCall(string number, string name = null);
    }

    public interface IMessaging
    {
        IPhoneCallTask PhoneDialer { get; }

        ISmsTask SmsMessenger { get; }
    }

    public static class CrossMessaging
    {
        static readonly Lazy<IMessaging> current = new Lazy<IMessaging>(() => new DeviceMessaging());

        public static IMessaging Current => current.Value;
    }

    class DeviceMessaging : IMessaging, IPhoneCallTask, ISmsTask
    {
        public IPhoneCallTask PhoneDialer => this;

        public ISmsTask SmsMessenger => this;

        public bool CanSendSms => DevicePhone.HasTelephony;

        public bool CanMakePhoneCall => DevicePhone.HasTelephony;

        public void SendSms(string recipient = null, string message = null)
        {
            if (CanSendSms)
            {
                DevicePhone.Hand(new PhoneRequest(PhoneRequest.Sms, recipient ?? string.Empty, message ?? string.Empty));
            }
        }

        public void MakePhoneCall(string number, string name = null)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                throw new ArgumentNullException(nameof(number));
            }
            if (CanMakePhoneCall)
            {
                DevicePhone.Hand(new PhoneRequest(PhoneRequest.Call, number, null));
            }
        }
    }
}
