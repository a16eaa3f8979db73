// The stand-in device's SMS and dialer apps: not part of Plugin.Messaging. Each request handed over is
// kept in a list, announced by RequestMade, and appended to outbox.jsonl in the device folder
// (PRIDETRO_DEVICE_DIR). HasTelephony says whether the device can send SMS and place calls at all.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Plugin.Messaging.StandIn
{
    public sealed class PhoneRequest
    {
        public const string Sms = "sms";
        public const string Call = "call";

        public PhoneRequest(string kind, string number, string message)
        {
            Kind = kind;
            Number = number;
            Message = message;
            Time = DateTimeOffset.UtcNow;
        }

        public string Kind { get; }

        public string Number { get; }

        public string Message { get; }

        public DateTimeOffset Time { get; }
    }

    public static class DevicePhone
    {
        static readonly object gate = new object();
        static readonly List<PhoneRequest> requests = new List<PhoneRequest>();

        public static bool HasTelephony { get; set; } = true;

        public static event EventHandler<PhoneRequest> RequestMade;

        public static IReadOnlyList<PhoneRequest> Requests
        {
            get
            {
                lock (gate)
                {
                    return requests.ToArray();
                }
            }
        }

        internal static void Hand(PhoneRequest request)
        {
            lock (gate)
            {
                requests.Add(request);
                var folder = Environment.GetEnvironmentVariable("PRIDETRO_DEVICE_DIR");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "pridetro-device");
                }
                Directory.CreateDirectory(folder);
                var line = JsonSerializer.Serialize(new { time = request.Time, kind = request.Kind, number = request.Number, message = request.Message },
                    new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
                File.AppendAllText(Path.Combine(folder, "outbox.jsonl"), line + "\n");
            }
            RequestMade?.Invoke(null, request);
        }
    }
}
